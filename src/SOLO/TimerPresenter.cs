/*
 * Creates one SingleTimerView per supplied tab page, docks it to fill that page and keeps its
 * presenter in a list. When any of those presenters raises PropertyChanged, each presenter in the
 * list is given the sender's TimerMerged value together with its opposite presenter, so the merge
 * setting is pushed to every panel.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    public class TimerModelView : ConfigurationModelView
    {
        public TimerModelView(IList<ConfigurationData> modelData): 
			base(modelData, null)
        {
        }

        public override void ResetToDefaultData()
        {
    
        }

        protected override void CreateData(params object[] args)
        {
   
        }
    }

    public class TimerPresenter : ConfigurationPresenter
    {
        private List<SingleTimerPresenter> _timerPresenters;

        public List<SingleTimerPresenter> TimerPresenters
        {
            get
            {
                return _timerPresenters;
            }
        }

        public TimerPresenter(DeviceConfiguration model, TimerView view, bool showHolidays, params TabPage[] args)
            :base(model, view)
        {
            _timerPresenters = new List<SingleTimerPresenter>();
            for(int i = 0; i < args.Length; i++)
            {
                // Panels are numbered from 1, not 0, and each view also receives the total tab
                // count and the holidays flag.
                var timerView = new SingleTimerView(model, i + 1, args.Length, showHolidays);
                
                timerView.Dock = DockStyle.Fill;
                _timerPresenters.Add(timerView.Presenter);
                // The new presenter sits at index i because it was added just above, so one
                // handler covers every panel.
                _timerPresenters[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(TimerPresenter_PropertyChanged);
                args[i].Controls.Add(timerView);
            }
        }

        private void TimerPresenter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var senderPresenter = sender as SingleTimerPresenter;

            // The loop includes the sender itself, so it also receives its own TimerMerged value.
            for (int i = 0; i < _timerPresenters.Count; i++)
            {
                _timerPresenters[i].SetTimersMerged(senderPresenter.TimerMerged, FindOppositePresenter(i));
            }
        }

        private SingleTimerPresenter FindOppositePresenter(int index)
        {
            // Any index other than 0 maps to the first presenter, so the pairing is only two-way
            // for panels 0 and 1; with a single tab page there is no opposite presenter.
            if (index == 0) return _timerPresenters.Count > 1 ? _timerPresenters[1] : null;

            return _timerPresenters[0];
        }
    }
}
