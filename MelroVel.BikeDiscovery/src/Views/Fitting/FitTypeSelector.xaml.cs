using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using MelroVel.BikeDiscovery.ViewModels.Fitting;
using MelroVel.Common.DataHolder.Enums;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Lorrezo.Windows.Presentation.Controls;
using Button = System.Windows.Controls.Button;

namespace MelroVel.BikeDiscovery.Views.Fitting
{
    /// <summary>
    /// Interaction logic for FitTypeSelector.xaml
    /// </summary>
    public partial class FitTypeSelector
    {
        private FitTypeSelectorViewModel ViewModel
        {
            get { return (FitTypeSelectorViewModel)DataContext; }
        }

        private XamCarouselPanel xamCarouselPanel;

        /// <summary>
        /// Gets or sets a value indicating whether the user control is moving programmatically.
        /// </summary>
        private bool isMovingProgrammatically;

        /// <summary>
        ///   Initializes a new instance of the <see cref = "FitTypeSelector" /> class.
        /// </summary>
        public FitTypeSelector()
        {
            InitializeComponent();

            xamCarouselPanel = null;
            isMovingProgrammatically = false;

            // Subscribe to the event for binding the proper properties
            Loaded += OnControlLoaded;
        }

        /// <summary>
        /// Called when [control loaded].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void OnControlLoaded(object sender, RoutedEventArgs e)
        {
            // The view model is taken from DataContext here rather than in the constructor. Each
            // load subscribes once.
            ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        /// <summary>
        /// Called when view model property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of Selected moves the carousel; other property changes are ignored.
            if (e.IsNameEquals<FitType>(() => ViewModel.Selected))
            {
                OnMoveToSelectedFitType();
            }
        }

        /// <summary>
        ///   Called when [record activated].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="recordActivatedEventArgs">The <see cref = "RecordActivatedEventArgs" /> instance containing the event data.</param>
        private void OnRecordActivated(object sender, RecordActivatedEventArgs recordActivatedEventArgs)
        {
            DataRecord dataRecord = recordActivatedEventArgs.Record as DataRecord;

            if (dataRecord != null)
            {
                FitTypeViewModel selectedFitTypeViewModel = dataRecord.DataItem as FitTypeViewModel;

                if (selectedFitTypeViewModel != null)
                {
                    ViewModel.Selected = selectedFitTypeViewModel.FitType;
                }

                // Centres the activated card even when its item is not a FitTypeViewModel.
                DisplayItemInMiddle(dataRecord.Index);
            }
        }


        /// <summary>
        /// Called when [carousel loaded].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnCarouselLoaded(object sender, RoutedEventArgs e)
        {
            // The panel lives inside the carousel template and can only be found once the carousel
            // is loaded; if none is found, DisplayItemInMiddle does nothing.
            xamCarouselPanel = Utilities.GetDescendantFromType(sender as DependencyObject, typeof(XamCarouselPanel), true) as XamCarouselPanel;

            if (xamCarouselPanel != null)
            {
                xamCarouselPanel.ExecutedCommand -= OnCarouselCommandExecuted;
                xamCarouselPanel.ExecutedCommand += OnCarouselCommandExecuted;
            }

            // slight workaround for updating the carousel panel properly
            Task.Factory.StartNew(() =>
                {
                    // Runs on a worker thread so the 200 ms wait does not block the UI;
                    // OnMoveToSelectedFitType marshals back to the dispatcher itself.
                    Thread.Sleep(200);
                    OnMoveToSelectedFitType();
                });
        }

        /// <summary>
        /// Handles the ExecutedCommand event of the XamCarouselPanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Windows.Controls.Events.ExecutedCommandEventArgs" /> instance containing the event data.</param>
        private void OnCarouselCommandExecuted(object sender, ExecutedCommandEventArgs e)
        {
            // Skipped while DisplayItemInMiddle steps the panel, because each step raises
            // ExecutedCommand and would otherwise activate a record and start another centring
            // move.
            if (!isMovingProgrammatically)
            {
                // The middle card sits one after the first visible one, so this is the card the
                // user has just stepped to; with 5 records and first visible 4 it is 5, which
                // wraps to 0.
                int desiredIndex = xamCarouselPanel.FirstVisibleItemIndex + 1;

                if (desiredIndex == XamDataCarousel.Records.Count)
                {
                    desiredIndex = 0;
                }

                // Activating the middle record keeps the active record matching what the arrows
                // and panel commands show.
                XamDataCarousel.ActiveRecord = XamDataCarousel.Records[desiredIndex];
            }
        }

        /// <summary>
        /// Called when [move to selected fit type].
        /// </summary>
        private void OnMoveToSelectedFitType()
        {
            // marshal
            XamDataCarousel.Dispatcher.Invoke(new Action(() =>
                {
                    foreach (Record record in XamDataCarousel.Records)
                    {
                        DataRecord dataRecord = record as DataRecord;

                        if (dataRecord != null)
                        {
                            // Read on the dispatcher thread, since this may be reached from the
                            // worker started in OnCarouselLoaded.
                            FitType selectedFitType = ViewModel.Selected;
                            FitTypeViewModel selectedFitTypeViewModel = dataRecord.DataItem as FitTypeViewModel;

                            // find the correct view model
                            if (selectedFitTypeViewModel != null && selectedFitTypeViewModel.FitType == selectedFitType)
                            {
                                // No break, so if several records match, the last one stays
                                // active.
                                XamDataCarousel.ActiveRecord = record;
                            }
                        }
                    }
                }));
        }

        /// <summary>
        /// Displays the item is the center.
        /// </summary>
        /// <param name="desiredIndex">Index of the desired.</param>
        private void DisplayItemInMiddle(int desiredIndex)
        {
            // prepare the panel for fun moving
            if (xamCarouselPanel != null)
            {
                // marshal
                Dispatcher.Invoke(new Action(() =>
                    {
                        // get the last record index
                        int lastRecordIndex = XamDataCarousel.Records.Count - 1;

                        // the first visible item sits one before the middle one
                        desiredIndex--;

                        // Record 0 in the middle needs the last record as first visible; with 5
                        // records, record 0 gives 4 and record 3 gives 2.
                        if (desiredIndex == -1)
                        {
                            desiredIndex = lastRecordIndex;
                        }

                        // check if controller is at first and desired at last
                        bool goToFirst = xamCarouselPanel.FirstVisibleItemIndex - desiredIndex < 0;

                        // edge detection. if current is 0 and desired is last -- move to first
                        if (goToFirst)
                        {
                            // Current first visible 0 and target the last index is one step back
                            // across the wrap, so previous is used instead of stepping forward
                            // through every record.
                            if (xamCarouselPanel.FirstVisibleItemIndex == 0 && desiredIndex == lastRecordIndex)
                            {
                                goToFirst = false;
                            }
                        }
                        else
                        {
                            // Current first visible the last index and target 0 is one step
                            // forward across the wrap.
                            if (xamCarouselPanel.FirstVisibleItemIndex == lastRecordIndex && desiredIndex == 0)
                            {
                                goToFirst = true;
                            }
                        }

                        // suppress the eventual infinite loop
                        isMovingProgrammatically = true;

                        // move.
                        while (xamCarouselPanel.FirstVisibleItemIndex != desiredIndex)
                        {
                            // goToFirst true steps next, otherwise previous; the loop ends only
                            // when FirstVisibleItemIndex reaches the target.
                            if (goToFirst)
                            {
                                // next item
                                xamCarouselPanel.ExecuteCommand(XamCarouselPanelCommands.NavigateToNextItem);
                            }
                            else
                            {
                                xamCarouselPanel.ExecuteCommand(XamCarouselPanelCommands.NavigateToPreviousItem);
                            }
                        }

                        // ready rev
                        isMovingProgrammatically = false;
                    }));
            }
        }

        /// <summary>
        /// Called when [left button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void OnLeftButtonClick(object sender, RoutedEventArgs e)
        {
            // Not flagged as programmatic, so the resulting ExecutedCommand activates the new
            // middle record.
            xamCarouselPanel.ExecuteCommand(XamCarouselPanelCommands.NavigateToPreviousItem);
        }

        /// <summary>
        /// Called when [right button click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs" /> instance containing the event data.</param>
        private void OnRightButtonClick(object sender, RoutedEventArgs e)
        {
            // Not flagged as programmatic, so the resulting ExecutedCommand activates the new
            // middle record.
            xamCarouselPanel.ExecuteCommand(XamCarouselPanelCommands.NavigateToNextItem);
        }
    }
}
