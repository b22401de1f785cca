/*
 * Builds the list of bikes recommended for one step of a fitting wizard, and lets the user narrow
 * it by brand, model year and free text before marking models to keep. When the step loads, the
 * handlebar and saddle positions are recalculated from the fit data into the first captured fit.
 * The search engine is then queried with those positions, and the results become product items
 * along with the brand and year choices. FilteredProducts is rebuilt from the full list on every
 * read, and each filter setter raises it so bound views query it again. Selecting models writes
 * the ticked products back into the captured fit and saves through the data loader.
 */
namespace MelroVel.BikeDiscovery.ViewModels.Results {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using BikeDiscovery.Properties;
    using Common.DataHolder;
    using Common.DataHolder.Enums;
    using Common.Helpers;
    using Common.ViewModels.Wizard;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using Lorrezo;
    using Services.Helpers;
    using Services.Interfaces;
    using Services.SearchEngine;

    public class RecommendedProductsViewModel : ViewModelBase, IWizardStep {
        private BrandViewModel selectedBrand;
        private ObservableCollection<ProductItemViewModel> recommendedProducts;
        /// <summary>
        /// Pseudo-brand that heads the brand list and means no brand filter. FilteredProducts
        /// recognises it only by its ServerId of -99.
        /// </summary>
        private readonly Brand allBrand;
        private readonly ISearchEngine searchEngine;
        private readonly IDataLoader dataLoader;
        private readonly ClientInformation clientInformation;
        private readonly Fit fit;
        private readonly FitData fitData;
        private string search;
        /// <summary>
        /// Year filter. A Value of int.MinValue means every year, which matches the first entry
        /// built by CreateYears.
        /// </summary>
        private KeyValuePair<string, int> selectedYear;

        public RecommendedProductsViewModel(IDataLoader dataLoader, ClientInformation clientInformation, Fit fit, FitData fitData) {
            Title = Resources.RecommendedProductsTitle;
            allBrand = new Brand { Name = Resources.ViewAll, ServerId = -99 };

            this.dataLoader = dataLoader;
            this.clientInformation = clientInformation;
            this.fit = fit;
            this.fitData = fitData;

            this.searchEngine = this.dataLoader.SearchEngine;
            this.SelectModelsCommand = new RelayCommand(this.OnSelectModels);
            // Clearing sets Search to null, and the setter turns that into a FilteredProducts
            // refresh. The command is enabled only while there is search text.
            this.ClearSearchCommand = new RelayCommand(() => this.Search = null, () => !search.IsNullOrEmpty());
        }

        public string Title { get; private set; }

        public ObservableCollection<BrandViewModel> Brands { get; private set; }

        public BrandViewModel SelectedBrand {
            get {
                return this.selectedBrand;
            }

            set {
                if (this.selectedBrand == value) {
                    return;
                }

                this.selectedBrand = value;
                this.RaisePropertyChanged(() => this.SelectedBrand);
                // Raising FilteredProducts makes the view read the getter again, which rebuilds
                // the filtered collection from scratch.
                this.RaisePropertyChanged(() => this.FilteredProducts);
            }
        }

        public ICommand SelectModelsCommand { get; private set; }

        private CapturedFit CapturedFit {
            get {
                // Only the first captured fit is used by this step; this is null when the fit has
                // none.
                return this.fit.CapturedFits.FirstOrDefault();
            }
        }

        public ObservableCollection<ProductItemViewModel> FilteredProducts {
            get {
                IEnumerable<ProductItemViewModel> filtered = this.recommendedProducts;

                // Any brand other than the view-all entry keeps only products whose frame brand
                // has the same ServerId.
                if (this.SelectedBrand.Brand.ServerId != this.allBrand.ServerId) {
                    filtered = this.recommendedProducts.Where(model => model.Model.Frame.Brand.ServerId == this.SelectedBrand.Brand.ServerId);
                }

                if (this.selectedYear.Value != int.MinValue) {
                    filtered = filtered.Where(model => model.Model.Frame.ModelYear == this.selectedYear.Value);
                }

                if (!this.Search.IsNullOrEmpty()) {
                    var searchString = this.Search.ToLower();
                    // The match ignores case by lower-casing both sides and looks at the product
                    // name or the frame size, so "54" matches a size of "54cm".
                    filtered = filtered.Where(model => model.Name.ToLower().Contains(searchString) || model.Model.Frame.Size.ToLower().Contains(searchString));
                }

                // A new collection is returned on each read, newest model year first and then by
                // name. Edits to it do not reach this view model's list.
                return new ObservableCollection<ProductItemViewModel>(filtered.OrderByDescending(model => model.Model.Frame.ModelYear).ThenBy(x => x.Name));
            }
        }

        public string Search {
            get {
                return this.search;
            }

            set {
                if (value == this.search) {
                    return;
                }

                this.search = value;
                this.RaisePropertyChanged(() => this.Search);
                this.RaisePropertyChanged(() => this.FilteredProducts);
            }
        }

        public ICommand ClearSearchCommand { get; private set; }

        public List<KeyValuePair<string, int>> Years { get; private set; }

        public KeyValuePair<string, int> SelectedYear {
            get {
                return this.selectedYear;
            }

            set {
                // KeyValuePair equality compares both the label and the year.
                if (this.selectedYear.Equals(value)) {
                    return;
                }

                this.selectedYear = value;

                this.RaisePropertyChanged(() => this.SelectedYear);
                this.RaisePropertyChanged(() => this.FilteredProducts);
            }
        }

        public void OnStepLoaded() {
            // Positions are recalculated only when fit data was supplied; otherwise the stored
            // positions are searched as they are.
            if (this.fitData != null) {
                var saddle = this.fit.FitConfiguration.Saddle;
                GfuPosition position;
                var aeroPad = this.fit.FitConfiguration.Handlebar as AeroPad;

                // An aero pad handlebar adds its extension overflow and pad height to the
                // calculation. Other handlebars use only the saddle thickness and clamp-to-nose.
                if (aeroPad != null) {
                    position = BikeAreasCalculator.CalculatePosition(this.fitData, saddle.Thickness, saddle.ClampToNose, aeroPad.ExtensionOverflow, aeroPad.PadHeight);
                }
                else {
                     position = BikeAreasCalculator.CalculatePosition(this.fitData, saddle.Thickness, saddle.ClampToNose);
                }

                var capturedFitPosition = this.CapturedFit.Positions;

                // The results are copied field by field into the first captured fit's existing
                // position objects, which CreateLists then uses as search input.
                capturedFitPosition.SaddlePosition.X = position.SaddlePosition.X;
                capturedFitPosition.SaddlePosition.Y = position.SaddlePosition.Y;

                capturedFitPosition.HandleBarPosition.X = position.HandleBarPosition.X;
                capturedFitPosition.HandleBarPosition.Y = position.HandleBarPosition.Y;
            }

            // The order matters: CreateLists must run on the updated positions, and CreateYears
            // reads the products that CreateLists produces.
            this.CreateLists();
            this.CreateYears();
        }

        public bool OnClosingStep(bool isBack = false) {
            // Closing the step, forward or back, is never blocked.
            return true;
        }

        private void CreateLists() {
            // Both collections are replaced rather than cleared, so each load starts empty. Brands
            // is raised because it is a new instance.
            this.recommendedProducts = new ObservableCollection<ProductItemViewModel>();
            this.Brands = new ObservableCollection<BrandViewModel>();
            this.RaisePropertyChanged(() => this.Brands);

            var capturedFit = this.CapturedFit;

            // With no captured fit, both lists stay empty and SelectedBrand is not set.
            if (capturedFit != null) {
                var fitType = this.fit.FitInformation.FitType;
                var position = capturedFit.Positions;

                // Models that differ from another only by their stem height are requested too.
                const bool GetDoubloons = true;

                // Seat posts are not matched for a TriathlonOrTimeTrial fit. The client's gender is
                // applied separately below.
                var skipSeatPostMatching = fitType == FitType.TriathlonOrTimeTrial;

                var searchResults = this.searchEngine.Search(position.HandleBarPosition, position.SaddlePosition, skipSeatPostMatching, GetDoubloons).ToList();

                var frameType = SearchHelper.Convert(fitType);

                // Hidden models are dropped, as are frames of a type other than the one derived
                // from the fit type.
                var results = searchResults.Where(current => !current.IsHidden && current.Frame.FrameType == frameType).ToList();

                // Male clients see only male frames; for anyone else no gender filter is applied.
                if (this.clientInformation.IsMale) {
                    results = results.Where(model => model.Frame.IsMale).ToList();
                }

                // The view-all entry is added first so that it heads the list and is the one
                // selected at the end.
                var brandViewModel = new BrandViewModel(this.allBrand);
                this.Brands.Add(brandViewModel);

                foreach (var bikeModel in results) {
                    // The image path depends only on the fit type, so every product gets the same
                    // one.
                    var imagePath = ImageHelper.GetPath(fitType);
                    var productItemViewModel = new ProductItemViewModel(bikeModel, false, imagePath);
                    this.recommendedProducts.Add(productItemViewModel);
                }

                // Models already kept in the captured fit, and not hidden, start ticked; they are
                // matched with the model's Equals.
                foreach (var model in capturedFit.Models.Where(model => !model.IsHidden)) {
                    var product = this.recommendedProducts.FirstOrDefault(itemViewModel => itemViewModel.Model.Equals(model));

                    if (product != null) {
                        product.IsSelected = true;
                    }
                }

                // Brands come from the stock in name order, but only those with at least one
                // recommended product are offered.
                foreach (var brand in this.searchEngine.Stock.Brands.OrderBy(brand => brand.Name)) {
                    var containsModels = this.recommendedProducts.Any(model => model.Model.Frame.Brand.ServerId == brand.ServerId);

                    if (!containsModels) {
                        continue;
                    }

                    this.Brands.Add(new BrandViewModel(brand));
                }

                // Selecting view-all raises FilteredProducts, so the view shows the full list.
                this.SelectedBrand = brandViewModel;
            }
        }

        private void CreateYears() {
            // The "ALL" entry with int.MinValue comes first and stands for no year filter.
            this.Years = new List<KeyValuePair<string, int>> { new KeyValuePair<string, int>("ALL", int.MinValue) };
            this.RaisePropertyChanged(() => this.Years);

            var years = this.recommendedProducts.Select(model => model.Model.Frame.ModelYear).Distinct().OrderBy(i => i);

            foreach (var year in years) {
                // Years of zero or below are not offered as choices, though those products still
                // appear under "ALL".
                if (year > 0) {
                    this.Years.Add(new KeyValuePair<string, int>(year.ToString(System.Globalization.CultureInfo.InvariantCulture), year));
                }
            }

            // Each load resets the year filter to "ALL".
            this.SelectedYear = this.Years.First();
        }

        private void OnSelectModels() {
            var capturedFit = this.CapturedFit;

            // Hide all bikes by default. With no captured fit there is nothing listed to tick.
            if (capturedFit != null) {
                foreach (var bikeModel in capturedFit.Models) {
                    bikeModel.IsHidden = true;
                }
            }

            // Ticks are read from the full list, not FilteredProducts, so ticked products hidden
            // by the current filters are kept too.
            var selectedProducts = this.recommendedProducts.Where(productItemViewModel => productItemViewModel.IsSelected).Select(productItemViewModel => productItemViewModel.Model);

            foreach (var selectedModel in selectedProducts) {
                // A model already in the captured fit is unhidden, and only an unknown one is
                // appended, so a selected model is not added a second time.
                var fitModel = capturedFit.Models.FirstOrDefault(model => model.Equals(selectedModel));

                if (fitModel != null) {
                    fitModel.IsHidden = false;
                }
                else {
                    capturedFit.Models.Add(selectedModel);
                }
            }

            // The visibility changes and added models are stored only by this save.
            this.dataLoader.Save();
        }
    }
}
