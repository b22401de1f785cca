/*
 * Holds a store's contact details, its clients and their fits, its custom saddles and handlebars,
 * and the server ids of the brands it uses, and searches those clients. The constructor sets most
 * strings to empty and every list to an empty list, so callers can add to them without null
 * checks. ZipCode, SoftwareVersion and AvailableBrands stay null. Providers is a computed view
 * that pairs AvailableBrands with ProviderIds, so AvailableBrands must be assigned before
 * Providers is read. The fit lookups walk Clients in list order and return the first match or
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MelroVel.Common.Views.Converters;
using MelroVel.Common.Views.Editors;
using Lorrezo.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Design;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class Store : NamedItem
    {
        public Store() : base()
        {
            // Each new instance gets a fresh Guid, and a serializer that sets Id afterwards
            // replaces it.
            Id = Guid.NewGuid();
            Address = string.Empty;
            City = string.Empty;
            Country = string.Empty;
            State = string.Empty;
            ContactName = string.Empty;
            ContactEmail = string.Empty;
            ContactPhone = string.Empty;
            Phone = string.Empty;
            Clients = new List<Client>();
            // DateTime.MinValue is used because the property is not nullable.
            ResynchronizationDate = DateTime.MinValue;
            ProviderIds = new List<long>();
            CustomSaddles = new List<Saddle>();
            CustomHandlebars = new List<Handlebar>();
        }

        public Guid Id { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string ZipCode { get; set; }

        public string State { get; set; }

        public string Country { get; set; }

        public string Phone { get; set; }

        public string ContactName { get; set; }

        public string ContactPhone { get; set; }

        public string ContactEmail { get; set; }

        public string SoftwareVersion { get; set; }

        public DateTime ResynchronizationDate { get; set; }

        [Browsable(false)]
        public bool HasBeenUpdatedByManager { get; set; }

        [Browsable(true)]
        public bool IsUpdateAllowed { get; set; }

        [Browsable(true)]
        public bool IsLocked { get; set; }

        public long GroupId { get; set; }

        [Editor(typeof (LorrezoCollectionEditor), typeof (UITypeEditor))]
        public List<Client> Clients { get; set; }

        [Editor(typeof (LorrezoCollectionEditor), typeof (UITypeEditor))]
        public List<Saddle> CustomSaddles { get; set; }

        [Editor(typeof (LorrezoCollectionEditor), typeof (UITypeEditor))]
        public List<Handlebar> CustomHandlebars { get; set; }

        [Browsable(false)]
        public List<long> ProviderIds { get; set; }
        
        [XmlIgnore]
        [Browsable(false)]
        public bool HasGroup
        {
            // Only zero counts as no group, so any other value, including a negative one, gives
            // true.
            get { return GroupId != 0; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public DateTime? FirstUsage { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<Brand> AvailableBrands { get; set; }

        [XmlIgnore]
        [Editor(typeof (BrandListTypeEditor), typeof (UITypeEditor))]
        [TypeConverter(typeof (BrandListTypeConverter))]
        public IEnumerable<Brand> Providers
        {
            get
            {
                // An empty ProviderIds means no filter, so every available brand is returned.
                if (ProviderIds.Count == 0)
                {
                    return AvailableBrands;
                }
                // The query is lazy, so later changes to either list show on the next enumeration.
                // Results keep AvailableBrands order, and each brand costs a linear scan of
                // ProviderIds.
                return AvailableBrands.Where(brand => ProviderIds.Contains(brand.ServerId));
            }
            set
            {
                // Null clears the existing list in place. Assigning an empty sequence also leaves
                // ProviderIds empty, and the getter then returns all brands again.
                if (value == null)
                {
                    ProviderIds.Clear();
                }
                else
                {
                    ProviderIds = value.Select(brand => brand.ServerId).ToList();
                }
            }
        }

        public void AddClient(Client client)
        {
            // Duplicates are judged by Client's Equals, so an equal client already present is not
            // added twice.
            if (!Clients.Contains(client))
            {
                Clients.Add(client);
            }
        }

        public int GetNumberOfFitThisYear()
        {
            // The current year is read per fit from local time. Example: clients with 3 and 1 fits
            // created this year give 4.
            return Clients.Sum(client => client.Fits.Count(fit => fit.CreationDate.Year == DateTime.Now.Year));
        }

        public Client GetClientByFitId(Guid fitId)
        {
            foreach (Client client in Clients)
            {
                if (client.Fits.Any(fit => fit.Id == fitId))
                {
                    return client;
                }
            }
            return null;
        }

        public Fit GetFit(Guid fitId)
        {
            foreach (Client client in Clients)
            {
                foreach (var fit in client.Fits)
                {
                    if (fit.Id == fitId)
                    {
                        return fit;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Combines the inherited ServerId and Name: 42 and Downtown give "42+Downtown".
        /// </summary>
        public override string ToString()
        {
            return ServerId + "+" + Name;
        }
    }
}
