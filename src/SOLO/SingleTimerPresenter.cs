/*
 * Manages one timer's configuration screen as a set of tabbed grids, one grid per day type. The
 * constructor builds the grids, applies the current timer mode to each, and listens both to the
 * model view and to each grid's read notification. A TimerMode change rebuilds the tabs, pushes
 * the mode into every grid and refreshes them. Merging two timers compares the other timer's
 * T{n}OUT entry with this timer's output, then points each grid's conflict list at the other
 * presenter's grid with the same appendix. Tab layout always runs through the view's Invoke.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    public class SingleTimerPresenter : ConfigurationPresenter, INotifyPropertyChanged
    {
        //PROPERTIES
        private static string[] APPENDIXES = { "DAY", "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN", "HOL" };
        private static string[] TAB_NAMES = { Properties.Resources.Daily, Properties.Resources.Monday,
                                            Properties.Resources.Tuesday, Properties.Resources.Wednesday, Properties.Resources.Thursday,
                                            Properties.Resources.Friday, Properties.Resources.Saturday, Properties.Resources.Sunday,
                                            Properties.Resources.Holidays
                                            };

        /// <summary>
        /// This is the base _modelView cast to SingleTimerModelView, so it is null when the stored
        /// object is of another type.
        /// </summary>
        public SingleTimerModelView ModelView
        {
            get 
            {
                return _modelView as SingleTimerModelView;
            }
        }

        public DeviceConfiguration Model
        {
            get 
            {
                return _model as DeviceConfiguration;
            }
        }

        /// <summary>
        /// Every set raises PropertyChanged, even when the value does not change.
        /// </summary>
        public bool TimerMerged
        {
            get { return _timerMerged; }
            set 
            { 
                _timerMerged = value;
                OnPropertyChanged("TimerMerged");
            }
        }

        //MEMBERS
        int _timerNumber;
        bool _timerMerged;
        SingleTimerView _timerView;

        /// <summary>
        /// There are 8 grids, or 9 when holidays are shown, indexed like APPENDIXES, so the "HOL"
        /// grid exists only in the 9-grid case.
        /// </summary>
        SingleTimerGridView[] _timers;

        public event PropertyChangedEventHandler PropertyChanged;

        MainController _mainController = MainController.Instance as MainController;

        //CTORS
        public SingleTimerPresenter(DeviceConfiguration model, SingleTimerView view, int timerNumber, int outputsCount,
            Boolean showHolidays, params TabPage[] args)
            : base(model, view)
        {
            _timerView = view;
            _timerNumber = timerNumber;

            // This is one subscription; SubscribePropertyChangedEvent(true) adds another, and the
            // handler then runs once per subscription.
            this._modelView.PropertyChanged += new PropertyChangedEventHandler(ModelView_PropertyChanged);

            //one timer grid per day tab, plus one for holidays if shown
            _timers = new SingleTimerGridView[showHolidays ? 9 : 8];

            // Grid i takes APPENDIXES[i], so with 8 grids the loop stops at Sunday.
            for (int i = 0; i < _timers.Length; i++)
            {
                //create a timer grid for each enumerated appendix type
                _timers[i] = new SingleTimerGridView(this._model as DeviceConfiguration, timerNumber, APPENDIXES[i])
                {
                    Dock = DockStyle.Fill
                };

                //apply current timer mode to timers
                _timers[i].Presenter.ApplyTimerModeState(ModelView.TimerMode);

                // When a grid finishes reading data, this presenter switches to that grid's tab.
                _timers[i].Presenter.DataChangedAfterRead += new EventHandler(GridPresenter_DataChangedAfterRead);
            }

            // The initial layout follows the model view's HasHolidays flag.
            AddRemovePages(ModelView.TimerMode, ModelView.HasHolidays);
        }

        /// <summary>
        /// Looks up the tab index of the grid that raised the event and selects that tab in the
        /// view.
        /// </summary>
        void GridPresenter_DataChangedAfterRead(object sender, EventArgs e)
        {
            SingleTimerGridPresenter presenter = sender as SingleTimerGridPresenter;

            (_view as SingleTimerView).SetTabPage(GetTabPageIndexByAppendix(presenter.Appendix));
        }

        /// <summary>
        /// The model view is updated first, so RefreshState reads the new TimerPowerState before
        /// the base handler runs.
        /// </summary>
        protected override void model_DataChanged(object sender, EventArgs e)
        {
            ModelView.NotifyAfterConfigurationChanged();

            (_view as SingleTimerView).RefreshState(ModelView.TimerPowerState);

            base.model_DataChanged(sender, e);
        }

        /// <summary>
        /// Overridden empty, so the base end-edit handling never runs for this presenter.
        /// </summary>
        protected override void model_DataEndEdit(object sender, EventArgs e)
        {
        }

        void ModelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SingleTimerModelView model = sender as SingleTimerModelView;

            // TimerEnabledMode only refreshes the power state, TimerMode rebuilds the tabs and
            // grids, and all other property names are ignored.
            if (e.PropertyName.Equals("TimerEnabledMode"))
            {
                (_view as SingleTimerView).RefreshState(model.TimerPowerState);
            }
            else if (e.PropertyName.Equals("TimerMode"))
            {
                AddRemovePages(model.TimerMode, model.HasHolidays);

                NotifyModeChanged(model.TimerMode);

                RefreshAllTimers();
            }
        }

        int GetTabPageIndexByAppendix(string appendix)
        {
            switch (ModelView.TimerMode)
            {
                case (int) OperatingMode.SevenDaysAWeek:
                    // In seven-day mode the daily tab is left out, so the tab index is the
                    // appendix index minus one. For example, "TUE" at index 2 maps to tab 1, and
                    // "HOL" at index 8 maps to tab 7, right after Sunday at tab 6. An unknown
                    // appendix gives -2.
                    return Array.FindIndex<string>(APPENDIXES, x => x.Equals(appendix)) - 1;
                case (int) OperatingMode.AlwaysActive:
                case (int) OperatingMode.EachDayManual:
                default:
                    // The other modes show the daily grid on the first tab, so every appendix maps
                    // to 0.
                    return 0;
            }
        }

        void CreatePages(params TabPage[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // Pages are filled by index, so args may hold no more pages than _timers has
                // grids.
                args[i].Controls.Add(_timers[i]);
                args[i].Text = TAB_NAMES[i];
            }
        }

        void SetTabStyles(TabPage p)
        {
            p.Padding = new Padding(3);
        }

        Boolean TimerBoundToSameOutput(int outputTarget)
        {
            Boolean hasConflictingOutputValue = false;

            // True when the other timer's T{n}OUT entry exists and drives the same output.
            ConfigurationData opposingOutput = GetOpposingTimerOutputValue();
            // The stored value is a string, so the target is compared by its decimal text. When
            // the entry is missing, the result is false.
            if (opposingOutput != null && opposingOutput.Value == outputTarget.ToString())
            {
                hasConflictingOutputValue = true;
            }

            return hasConflictingOutputValue;
        }

        ConfigurationData GetOpposingTimerOutputValue()
        {
            // Timer 1 pairs with 2, and any other number pairs with 1.
            int oppOut = _timerNumber == 1 ? 2 : 1;
            // Returns the first matching entry, or null when there is none.
            return (from x in _model.Data
                    where x.Name.Equals(String.Format("T{0}OUT", oppOut))
                    select x).FirstOrDefault();
        }

        void NotifyOutputChanged(int outputValue)
        {
            // outputValue is zero-based while the stored entry is one-based, so a value of 0 is
            // compared with "1". After that, every grid is reset to its default data.
            TimerMerged = TimerBoundToSameOutput(outputValue+1);

            foreach (SingleTimerGridView currentTimer in _timers)
            {
                currentTimer.Presenter.ResetToDefaultData();
            }
        }

        void NotifyModeChanged(int mode)
        {
            foreach (SingleTimerGridView currentTimer in _timers)
            {
                currentTimer.Presenter.ApplyTimerModeState(mode);
            }
        }

        public void ReadConfigurationSms()
        { }

        public void SendConfigurationSms()
        { }

        public void RefreshAllTimers()
        {
            foreach (var currentTimer in _timers)
            {
                currentTimer.RefreshTimers();
            }
        }

        public void ShowWarning(String text)
        {
            _timerView.ShowWarning(text);
        }


        /// <summary>
        /// Each call with true adds one more handler, so calls should be paired with false.
        /// </summary>
        public void SubscribePropertyChangedEvent(bool enable)
        {
            if (enable)
            {
                ModelView.PropertyChanged += new PropertyChangedEventHandler(ModelView_PropertyChanged);
            }
            else
            {
                ModelView.PropertyChanged -= new PropertyChangedEventHandler(ModelView_PropertyChanged);
            }
        }

        public void AddRemovePages(int value, Boolean showHolidays)
        {
            // Reading Handle creates the window handle if needed, and Invoke requires one. The
            // later Handle reads inside the delegate do the same for the tab control and the new
            // pages.
            IntPtr handle = _timerView.Handle;

            _timerView.Invoke(new MethodInvoker(() =>
            {
                TabControl tabControl = _timerView.TabControl;

                handle = tabControl.Handle;

                // All pages are removed and the existing grids are re-parented onto new pages, so
                // grid state survives the rebuild.
                tabControl.TabPages.Clear();

                // Manual mode shows only the daily grid, at index 0, plus the last grid when
                // holidays are shown.
                if (value == (int)OperatingMode.EachDayManual)
                {
                    TabPage page = _timerView.AddPage(TAB_NAMES[0]);

                    page.Controls.Add(_timers[0]);

                    if (showHolidays)
                    {
                        TabPage holidayPage = _timerView.AddPage(TAB_NAMES.Last());
                        holidayPage.Controls.Add(_timers.Last());
                    }
                }
                else
                {
                    for (int i = 0; i < TAB_NAMES.Length; i++)
                    {
                        //skip daily tab
                        if (i != 0 && i < 8) 
                        {
                            TabPage page = _timerView.AddPage(TAB_NAMES[i]);
                            handle = page.Handle;
                            page.Controls.Add(_timers[i]);
                        }
                    }

                    if (showHolidays)
                    {
                        TabPage holidayPage = _timerView.AddPage(TAB_NAMES.Last());
                        handle = holidayPage.Handle;
                        holidayPage.Controls.Add(_timers.Last());
                    }
                }
            }));
        }

        public void SetTimersMerged(Boolean enabled, SingleTimerPresenter oppositePresenter)
        {
            // Each grid receives the opposite presenter's list for the same appendix, and null
            // clears it when merging is turned off.
            foreach (SingleTimerGridView timer in _timers)
            {
                timer.Presenter.TimersMerged = enabled;
                if (enabled)
                {
                    timer.Presenter.SetConflictTimerList(oppositePresenter.GetBindingListByAppendix(timer.Presenter.Appendix));
                }
                else
                {
                    timer.Presenter.SetConflictTimerList(null);
                }
            }
        }

        public BindingList<TimerRange> GetBindingListByAppendix(string appendix)
        {
            // If no grid has the appendix, FirstOrDefault returns null and the Presenter access
            // throws NullReferenceException.
            return (from x in _timers
                    where x.Presenter.Appendix.Equals(appendix)
                    select x).FirstOrDefault().Presenter.ModelView.NestedTimers;
        }

        //EVENTS
        private void OnPropertyChanged(string propName)
        {
            // The event is raised only when at least one handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
    }
}
