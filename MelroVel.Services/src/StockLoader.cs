using System;
using System.Collections.Generic;
using System.IO;

using MelroVel.Common.Accessors;
using MelroVel.Common.DataHolder;
using MelroVel.Services.Interfaces;

using Lorrezo;
using Lorrezo.Log;
using Lorrezo.Xml.Serialization;

using log4net.Core;
using IErrorHandler = Lorrezo.IErrorHandler;

namespace MelroVel.Services
{
    /// <summary>
    /// Stock loader. Load stock from Web Service.
    /// </summary>
    public class StockLoader : IStockLoader
    {
        /// <summary>
        /// Associate Stock to Stock Accessor
        /// </summary>
        private readonly IStockAccessor stockAccessor;

        /// <summary>
        /// Stock file path
        /// </summary>
        private readonly string filePath;

        /// <summary>
        /// File path used when we reload stock
        /// </summary>
        private readonly string filePathBackup;

        /// <summary>
        /// Web service error handler
        /// </summary>
        private readonly IErrorHandler webServiceErrorHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="StockLoader"/> class.
        /// </summary>
        /// <param name="stockAccessor">Stock accessor</param>
        /// <param name="filePath">Stock file path</param>
        /// <param name="webServiceErrorHandler">Web service error handler</param>
        public StockLoader(IStockAccessor stockAccessor, string filePath, IErrorHandler webServiceErrorHandler)
        {
            this.stockAccessor = stockAccessor;
            this.filePath = filePath;
            // The backup file sits next to the stock file, with a suffix added to its name.
            filePathBackup = filePath + "_BackupByApp";
            this.webServiceErrorHandler = webServiceErrorHandler;
        }

        /// <summary>
        /// Try to load latest stock 
        /// </summary>
        /// <param name="lastUpdate">Last update date</param>
        /// <param name="stock">Stock</param>
        /// <returns>True if stock has been loaded successfully, otherwise False</returns>
        public bool TryToLoadStock(DateTime lastUpdate, out Stock stock)
        {
            if (File.Exists(filePath))
            {
                // Load stock from local file and update it
                stock = LoadFromLocal();
                LorrezoLog.Write("Stock loaded from local file.", Level.Info);
                // The local file is used only if its LastUpdate equals the one passed in;
                // otherwise it is replaced from the service.
                return TryToUpdateStock(lastUpdate, ref stock);
            }
            
            // Load stock from Web Service
            stock = LoadFromService(lastUpdate);
            return stock != null;
        }

        /// <summary>
        /// Try to update local stock
        /// </summary>
        /// <param name="lastUpdate">Last update date</param>
        /// <param name="stock">Stock</param>
        /// <returns>True if stock has been updated successfully, otherwise False</returns>
        public bool TryToUpdateStock(DateTime lastUpdate, ref Stock stock)
        {
            if (stock.LastUpdate != lastUpdate)
            {
                // The local file is deleted before the download, so if the service fails no cache
                // is left behind and stock becomes null.
                File.Delete(filePath);
                stock = LoadFromService(lastUpdate);
                if (stock == null)
                {
                    return false;
                }

                // This repeats what LoadFromService already set, so both dates in the log below
                // are always equal.
                stock.LastUpdate = lastUpdate;
                LorrezoLog.Write("Stock has been updated.", Level.Info, "Last update date", lastUpdate, "New update date", stock.LastUpdate);
            }

            return true;
        }

        /// <summary>
        /// Tries to save frames
        /// </summary>
        /// <param name="frames">Frames to save</param>
        /// <returns>True if frames has been saved successfully, otherwise False</returns>
        public bool TryToSaveFrames(IEnumerable<Frame> frames)
        {
            webServiceErrorHandler.HandleErrors(() => stockAccessor.SaveFrames(frames));
            // Success is read from the handler's flag, which reflects only the most recent
            // HandleErrors call.
            return !webServiceErrorHandler.ExceptionHasBeenThrown;
        }

        /// <summary>
        /// Tries to save brands
        /// </summary>
        /// <param name="brands">Brands to save</param>
        /// <returns>True if brands has been saved successfully, otherwise False</returns>
        public bool TryToSaveBrands(IEnumerable<Brand> brands)
        {
            webServiceErrorHandler.HandleErrors(() => stockAccessor.SaveBrands(brands));
            return !webServiceErrorHandler.ExceptionHasBeenThrown;
        }

        /// <summary>
        /// Delete local file containing stock
        /// </summary>
        public void DeleteLocal()
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Reloads stock from Web Service even if Last Update date of local stock is identical to the one on Web Service.
        /// </summary>
        /// <param name="stock">Local stock</param>
        /// <returns>True if stock has been reloaded with success, otherwise return false. Local stock is restored if failed.</returns>
        public bool TryToReload(ref Stock stock)
        {
            // Backup existing file before delete and try to reload, restore if it fails
            if (File.Exists(filePath))
            {
                // The backup is overwritten on each reload, so only the most recent local stock is
                // kept.
                File.Copy(filePath, filePathBackup, true);
            }

            DeleteLocal();
            // The stock's own LastUpdate is passed in, and since the local file has already been
            // deleted, this always goes to the service.
            if (TryToLoadStock(stock.LastUpdate, out stock))
            {
                if (File.Exists(filePathBackup))
                {
                    File.Delete(filePathBackup);
                }

                return true;
            }

            // Restore stock. With no local file before the reload there is no backup, and the
            // stock stays null.
            if (File.Exists(filePathBackup))
            {
                File.Move(filePathBackup, filePath);
                LorrezoLog.Write("Stock restored from local file.", Level.Info);
                // On failure the out parameter has already been set to null, so it must be
                // reloaded here from the restored file.
                stock = LoadFromLocal();
            }

            return false;
        }

        /// <summary>
        /// Loads stock from service
        /// </summary>
        /// <param name="lastUpdate">Last update date</param>
        /// <returns>Stock</returns>
        private Stock LoadFromService(DateTime lastUpdate)
        {
            // The parts are loaded in order and the method stops at the first failure. Brands come
            // first because LoadFrames needs them.
            var stock = new Stock { LastUpdate = lastUpdate, Brands = webServiceErrorHandler.HandleErrors(() => stockAccessor.LoadBrands()) };
            if (webServiceErrorHandler.ExceptionHasBeenThrown)
            {
                return null;
            }

            stock.Frames = webServiceErrorHandler.HandleErrors(() => stockAccessor.LoadFrames(stock.Brands));
            if (webServiceErrorHandler.ExceptionHasBeenThrown)
            {
                return null;
            }

            stock.Stems = webServiceErrorHandler.HandleErrors(() => stockAccessor.LoadStems());
            if (webServiceErrorHandler.ExceptionHasBeenThrown)
            {
                return null;
            }

            stock.SeatPosts = webServiceErrorHandler.HandleErrors(() => stockAccessor.LoadSeatPosts());
            if (webServiceErrorHandler.ExceptionHasBeenThrown)
            {
                return null;
            }

            stock.Saddles = webServiceErrorHandler.HandleErrors(() => stockAccessor.LoadSaddles());
            if (webServiceErrorHandler.ExceptionHasBeenThrown)
            {
                return null;
            }

            stock.Handlebars = webServiceErrorHandler.HandleErrors(() => stockAccessor.LoadHandlebars());
            if (webServiceErrorHandler.ExceptionHasBeenThrown)
            {
                return null;
            }

            // The cache is written only after every part has loaded, so a partial stock is never
            // saved.
            Serializer.SerializeToXml(stock, filePath);
            LorrezoLog.Write("Stock loaded from service.", Level.Info);
            return stock;
        }

        /// <summary>
        /// Loads stock from local file
        /// </summary>
        /// <returns>Stock</returns>
        private Stock LoadFromLocal()
        {
            return Serializer.DeserializeFromXml<Stock>(filePath);
        }
    }
}
