// Stand-in for the TinyMessenger hub, written from this project's calls (Publish, PublishAsync,
// GenericTinyMessage) and from the interfaces in PrilaRio.dnaFusion/src/TinyMessenger/
// ITinyMessenger.cs, which are compiled in here and which the hub implements. Messages are
// delivered on the publishing thread, through the subscription's proxy when it has one. Every
// subscription is held by a strong reference, whatever useStrongReferences says.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TinyMessenger
{
    public sealed class TinyMessageSubscriptionToken
    {
    }

    public class GenericTinyMessage<TContent> : ITinyMessage
    {
        public GenericTinyMessage(object sender, TContent content)
        {
            Sender = sender;
            Content = content;
        }

        public object Sender { get; }
        public TContent Content { get; }
    }

    public class TinyMessengerHub : ITinyMessengerHub
    {
        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, m => true, true, null);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, m => true, true, proxy);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, messageFilter, true, null);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, messageFilter, true, proxy);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, bool useStrongReferences) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, m => true, useStrongReferences, null);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, bool useStrongReferences, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, m => true, useStrongReferences, proxy);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter, bool useStrongReferences) where TMessage : class, ITinyMessage
        {
            return Subscribe(deliveryAction, messageFilter, useStrongReferences, null);
        }

        public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter, bool useStrongReferences, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage
        {
            var subscription = new Subscription(typeof(TMessage), m => deliveryAction((TMessage)m), m => messageFilter((TMessage)m), proxy);
            lock (_subscriptions)
            {
                _subscriptions.Add(subscription);
            }

            return subscription.SubscriptionToken;
        }

        public void Unsubscribe<TMessage>(TinyMessageSubscriptionToken subscriptionToken) where TMessage : class, ITinyMessage
        {
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => s.SubscriptionToken == subscriptionToken);
            }
        }

        /// <summary>
        /// Delivers to every subscription of the message's type whose filter passes; a subscriber's
        /// exception reaches the caller.
        /// </summary>
        public void Publish<TMessage>(TMessage message) where TMessage : class, ITinyMessage
        {
            Subscription[] subscriptions;
            lock (_subscriptions)
            {
                subscriptions = _subscriptions.Where(s => s.ShouldAttemptDelivery(message)).ToArray();
            }

            foreach (var subscription in subscriptions)
            {
                if (subscription.Proxy != null)
                {
                    subscription.Proxy.Deliver(message, subscription);
                }
                else
                {
                    subscription.Deliver(message);
                }
            }
        }

        public void PublishAsync<TMessage>(TMessage message) where TMessage : class, ITinyMessage
        {
            Task.Run(() => Publish(message));
        }

        public void PublishAsync<TMessage>(TMessage message, AsyncCallback callback) where TMessage : class, ITinyMessage
        {
            Task.Run(() => Publish(message)).ContinueWith(task => callback?.Invoke(task));
        }

        private class Subscription : ITinyMessageSubscription
        {
            private readonly Type _messageType;
            private readonly Action<ITinyMessage> _deliveryAction;
            private readonly Func<ITinyMessage, bool> _messageFilter;

            public Subscription(Type messageType, Action<ITinyMessage> deliveryAction, Func<ITinyMessage, bool> messageFilter, ITinyMessageProxy proxy)
            {
                _messageType = messageType;
                _deliveryAction = deliveryAction;
                _messageFilter = messageFilter;
                Proxy = proxy;
            }

            public TinyMessageSubscriptionToken SubscriptionToken { get; } = new TinyMessageSubscriptionToken();
            public ITinyMessageProxy Proxy { get; }

            public bool ShouldAttemptDelivery(ITinyMessage message)
            {
                return _messageType.IsInstanceOfType(message) && _messageFilter(message);
            }

            public void Deliver(ITinyMessage message)
            {
                _deliveryAction(message);
            }
        }
    }
}
