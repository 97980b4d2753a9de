/*
 * Holds one action definition as a bindable object and turns it into a NewActionConfiguration for
 * the action service. Each scalar setter raises PropertyChanging before storing and
 * PropertyChanged after, but only when the value actually differs. The parameter list is exposed
 * as a live reference without a setter, so callers fill it in place before calling
 * CreateNewActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AxisA1001.Communication.ActionService;

namespace PrilaRio.dnaFusion
{
    public class dboAxisAction : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private Guid _uniqueKey;
        public virtual Guid UniqueKey
        {
            get { return _uniqueKey; }
            set
            {
                // An equal value returns without raising either event, so assigning the same key
                // again notifies no one.
                if (_uniqueKey != value)
                {
                    OnPropertyChanging("UniqueKey");
                    _uniqueKey = value;
                    OnPropertyChanged("UniqueKey");
                }
            }
        }

        private string _actionID;
        public virtual string ActionID
        {
            get { return _actionID; }
            set
            {
                // String inequality compares by value, so assigning an identical string, or null
                // over null, raises no events.
                if (_actionID != value)
                {
                    OnPropertyChanging("ActionID");
                    _actionID = value;
                    OnPropertyChanged("ActionID");
                }
            }
        }

        private string _templateToken;
        public virtual string TemplateToken
        {
            get { return _templateToken; }
            set
            {
                if (_templateToken != value)
                {
                    OnPropertyChanging("TemplateToken");
                    _templateToken = value;
                    OnPropertyChanged("TemplateToken");
                }
            }
        }

        private string _name;
        public virtual string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    OnPropertyChanging("Name");
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Created once per instance and never replaced; items added through Parameters appear in
        /// the next configuration but raise no change events.
        /// </summary>
        private IList<dboAxisActionParameter> _dboAxisActionParameters = new List<dboAxisActionParameter>();

        public virtual IList<dboAxisActionParameter> Parameters
        {
            get { return _dboAxisActionParameters; }
        }

        #region Notify for Property Changing and Property Changed

        /// <summary>
        ///     This event occurs when the value of any property is changing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        ///     This method returns called when the value of any property is changing.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // Skips raising when no handler is subscribed.
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        /// <summary>
        ///     This event occurs when the value of any property has been changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     This method returns called when the value of any property has been changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region AxisActionData

        /// <summary>
        /// Copies TemplateToken and Name, then builds one ActionParameter per list entry in list
        /// order, carrying only Name and Value; UniqueKey and ActionID are not included. An empty
        /// list yields an empty array rather than null.
        /// </summary>
        public NewActionConfiguration CreateNewActionConfiguration()
        {
            return new NewActionConfiguration()
            {
                TemplateToken = this.TemplateToken,
                Name = this.Name,
                Parameters = new ActionParameters()
                {
                    Parameter = this.Parameters.Select(p => new ActionParameter() { Name = p.Name, Value = p.Value }).ToArray()
                }
            };
        }

        #endregion

        /// <summary>
        /// Leaves UniqueKey at the default Guid and the strings null; only the parameter list
        /// starts non-null, and it starts empty.
        /// </summary>
        public dboAxisAction()
        {
        }
    }
}
