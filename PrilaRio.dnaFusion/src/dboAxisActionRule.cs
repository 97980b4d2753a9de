/*
 * Holds one action rule's settings as bindable properties and turns them into a NewActionRule
 * request for the ActionService. Each property setter compares the new value with the stored one.
 * Only when they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged, so listeners see the old value in the first event and the new one in the
 * second. CreateNewActionRule reads the current property values, fills defaults for a missing name
 * or enabled flag, and builds a single topic condition. The linked Action object, not the
 * PrimaryAction key itself, supplies the action ID in that request.
 */
using System;
using System.ComponentModel;
using AxisA1001.Communication.ActionService;

namespace PrilaRio.dnaFusion
{
    public class dboAxisActionRule : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private Guid _uniqueKey;
        public virtual Guid UniqueKey
        {
            get { return this._uniqueKey; }
            set
            {
                // Strings compare by content and nullable values by lifted equality, so assigning
                // an equal value, or null over null, raises no events.
                if (this._uniqueKey != value)
                {
                    this.OnPropertyChanging("UniqueKey");
                    this._uniqueKey = value;
                    this.OnPropertyChanged("UniqueKey");
                }
            }
        }

        private string _ruleID;
        public virtual string RuleID
        {
            get { return this._ruleID; }
            set
            {
                if (this._ruleID != value)
                {
                    this.OnPropertyChanging("RuleID");
                    this._ruleID = value;
                    this.OnPropertyChanged("RuleID");
                }
            }
        }

        private string _name;
        public virtual string Name
        {
            get { return this._name; }
            set
            {
                if (this._name != value)
                {
                    this.OnPropertyChanging("Name");
                    this._name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Only whether this holds a value matters to CreateNewActionRule; the ID it sends comes
        /// from Action.
        /// </summary>
        private Nullable<Guid> _primaryAction;
        public virtual Nullable<Guid> PrimaryAction
        {
            get { return this._primaryAction; }
            set
            {
                if (this._primaryAction != value)
                {
                    this.OnPropertyChanging("PrimaryAction");
                    this._primaryAction = value;
                    this.OnPropertyChanged("PrimaryAction");
                }
            }
        }

        /// <summary>
        /// Null means unset, and CreateNewActionRule treats it as true.
        /// </summary>
        private Nullable<bool> _enabled;
        public virtual Nullable<bool> Enabled
        {
            get { return this._enabled; }
            set
            {
                if (this._enabled != value)
                {
                    this.OnPropertyChanging("Enabled");
                    this._enabled = value;
                    this.OnPropertyChanged("Enabled");
                }
            }
        }

        private string _startEvent;
        public virtual string StartEvent
        {
            get { return this._startEvent; }
            set
            {
                if (this._startEvent != value)
                {
                    this.OnPropertyChanging("StartEvent");
                    this._startEvent = value;
                    this.OnPropertyChanged("StartEvent");
                }
            }
        }

        /// <summary>
        /// When null or empty, CreateNewActionRule builds the condition from StartEvent instead.
        /// </summary>
        private string _topicFilter;
        public virtual string TopicFilter
        {
            get { return this._topicFilter; }
            set
            {
                if (this._topicFilter != value)
                {
                    this.OnPropertyChanging("TopicFilter");
                    this._topicFilter = value;
                    this.OnPropertyChanged("TopicFilter");
                }
            }
        }

        private string _messageFilter;
        public virtual string MessageFilter
        {
            get { return this._messageFilter; }
            set
            {
                if (this._messageFilter != value)
                {
                    this.OnPropertyChanging("MessageFilter");
                    this._messageFilter = value;
                    this.OnPropertyChanged("MessageFilter");
                }
            }
        }

        private Nullable<Guid> _controller;
        public virtual Nullable<Guid> Controller
        {
            get { return this._controller; }
            set
            {
                if (this._controller != value)
                {
                    this.OnPropertyChanging("Controller");
                    this._controller = value;
                    this.OnPropertyChanged("Controller");
                }
            }
        }

        /// <summary>
        /// Must be non-null whenever PrimaryAction has a value, because CreateNewActionRule
        /// dereferences it in that case.
        /// </summary>
        private dboAxisAction _dboAxisAction;
        public virtual dboAxisAction Action
        {
            get { return this._dboAxisAction; }
            set
            {
                if (this._dboAxisAction != value)
                {
                    this.OnPropertyChanging("Action");
                    this._dboAxisAction = value;
                    this.OnPropertyChanged("Action");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised before the backing field changes; the null check means nothing happens when no
        /// handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised after the backing field holds the new value, so handlers reading the property see
        /// the update.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public NewActionRule CreateNewActionRule()
        {
            // A null or empty Name becomes an empty string. StartEvent is formatted with no
            // message filter. The one condition uses TopicFilter, or StartEvent when TopicFilter
            // is null or empty, combined with MessageFilter. For example, TopicFilter "" and
            // StartEvent "E" give a condition built from "E" and MessageFilter. A null Enabled
            // becomes true.
            NewActionRule newRule = new NewActionRule()
            {
                Name = String.IsNullOrEmpty(Name) ? "" : Name,
                StartEvent = ActionRules.FormatTopicExpression(StartEvent, null),
                Conditions = new FilterType[] { ActionRules.FormatTopicExpression(String.IsNullOrEmpty(TopicFilter) ? StartEvent : TopicFilter, MessageFilter) },
                Enabled = Enabled ?? true
            };
            // Action.ActionID is read here, so a PrimaryAction key with no Action object throws a
            // NullReferenceException. Without a PrimaryAction key, the request's PrimaryAction is
            // never assigned.
            if (PrimaryAction.HasValue)
                newRule.PrimaryAction = Action.ActionID;

            return newRule;
        }

    }
}
