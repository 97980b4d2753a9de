using System;

namespace TinyMessenger
{
   #region ITinyMessageProxy

   /// <summary>
   /// Represents an object that can proxy messages to an implementation-specific message delivery mechanism. This can be useful when delivering
   /// certain messages to a UI thread, for example. Each message will be delivered to the registered proxy's <see cref="Deliver"/> method for further
   /// processing.
   /// </summary>
   public interface ITinyMessageProxy
   {
      /// <summary>
      /// Deliver a message. The message will have passed all filters, etc., of the associated <see cref="ITinyMessageSubscription"/>. All that remains
      /// is for an implementation-specific mechanism to delvier the message to the <see cref="ITinyMessageSubscription.Deliver"/> method.
      /// <para>In a UI application, this will most likely use the <see cref="System.Threading.SynchronizationContext"/> object, or <see cref="System.Windows.Threading.Dispatcher"/> object to marshal the call to the UI thread.</para>
      /// </summary>
      /// <param name="message">Message to deliver</param>
      /// <param name="subscription">Subscription to receive the message</param>
      void Deliver(ITinyMessage message, ITinyMessageSubscription subscription);
   }

   #endregion

   /// <summary>
   /// Represents a message that can be published/subscribed-to through the <see cref="ITinyMessengerHub"/>.
   /// </summary>
   public interface ITinyMessage
   {
      /// <summary>
      /// Message sender (can be null)
      /// </summary>
      object Sender { get; }
   }

   /// <summary>
   /// Represents a delegate subscription to a specific message type that resides in the <see cref="ITinyMessengerHub" />.
   /// Use this subscription to deliver messages to a particular target.
   /// </summary>
   public interface ITinyMessageSubscription
   {
      /// <summary>
      /// Subscription token
      /// </summary>
      TinyMessageSubscriptionToken SubscriptionToken { get; }

      /// <summary>
      /// Checks if the subscription should attempt to deliver the <see cref="ITinyMessage"/> based on the subscription's filters.
      /// </summary>
      /// <param name="message">Message to deliver</param>
      /// <returns><c>true</c> to attempt delivery, <c>false</c> to exclude the message</returns>
      bool ShouldAttemptDelivery(ITinyMessage message);

      /// <summary>
      /// Deliver a message.
      /// <para>This method simply packages the message and calls the supplied PostAction delegate to "Post" a message. In most cases,
      /// this would call a local function to actually call the Action&lt;T&gt; delegate; it is possible to provide an asynchronous "message
      /// pump" implementation here.</para>
      /// </summary>
      /// <param name="message">Message to deliver</param>
      void Deliver(ITinyMessage message);
   }

   /// <summary>
   /// Represents an object that can subscribe to and publish messages through an <see cref="ITinyMessengerHub"/> instance.
   /// A <see cref="ITinyMessengerHub"/> object can, in turn, deliver messages through this object.
   /// </summary>
   public interface ITinyMessengerHub
   {
      #region Subscribe
      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action.
      /// <para>All messages of this type will be relayed until the subscription is disposed.</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action.
      /// <para>All messages of this type will be relayed until the subscription is disposed.</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <param name="proxy">Proxy object that can intercept and proxy messages.</param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action and specific message filter, allowing <see cref="ITinyMessageSubscription"/>'s with filters
      /// to be called for messages where <see cref="ITinyMessageSubscription.ShouldAttemptDelivery"/> returns <c>true</c>.
      /// <para>All messages of this type will be relayed until the subscription is disposed</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <param name="messageFilter">Filter function</param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action and specific message filter, allowing <see cref="ITinyMessageSubscription"/>'s with filters
      /// to be called for messages where <see cref="ITinyMessageSubscription.ShouldAttemptDelivery"/> returns <c>true</c>.
      /// <para>All messages of this type will be relayed until the subscription is disposed</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <param name="messageFilter">Filter function</param>
      /// <param name="proxy">Proxy object that can intercept and proxy messages.</param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action and specific message filter and option to use strong or weak references, allowing <see cref="ITinyMessageSubscription"/>'s with filters
      /// to be called for messages where <see cref="ITinyMessageSubscription.ShouldAttemptDelivery"/> returns <c>true</c>.
      /// <para>All messages of this type will be relayed until the subscription is disposed</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <param name="useStrongReferences">Use strong references to destination and deliveryAction </param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, bool useStrongReferences) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action and specific message filter and option to use strong or weak references, allowing <see cref="ITinyMessageSubscription"/>'s with filters
      /// to be called for messages where <see cref="ITinyMessageSubscription.ShouldAttemptDelivery"/> returns <c>true</c>.
      /// <para>All messages of this type will be relayed until the subscription is disposed</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <param name="useStrongReferences">Use strong references to destination and deliveryAction </param>
      /// <param name="proxy">Proxy object that can intercept and proxy messages.</param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, bool useStrongReferences, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action and specific message filter and option to use strong or weak references, allowing <see cref="ITinyMessageSubscription"/>'s with filters
      /// to be called for messages where <see cref="ITinyMessageSubscription.ShouldAttemptDelivery"/> returns <c>true</c>.
      /// <para>All messages of this type will be relayed until the subscription is disposed</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <param name="messageFilter">Filter function</param>
      /// <param name="useStrongReferences">Use strong references to destination and deliveryAction </param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter, bool useStrongReferences) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Subscribe to a message type with the given destination and delivery action and specific message filter and option to use strong or weak references, allowing <see cref="ITinyMessageSubscription"/>'s with filters
      /// to be called for messages where <see cref="ITinyMessageSubscription.ShouldAttemptDelivery"/> returns <c>true</c>.
      /// <para>All messages of this type will be relayed until the subscription is disposed</para>
      /// <para>Message delivery is done via a "live" channel. Subscribers receive messages on the publisher's thread. Message handlers
      /// are invoked synchronously in the order in which they were added.
      /// <para>Messages are delivered to the <see cref="TinyMessageSubscriptionToken"/> destination, and not the source of the event.</para>
      /// <para>Messages delivered are only hard referenced, meaning you are responsible for disposing of the returned token.</para>
      /// <para>Default message delivery is 'per-thread', meaning that delivery is done via the "publication thread". Published messages are immediately delivered at the point
      /// <see cref="Publish{TMessage}(TMessage)">Publish</see> is called. There is no additional message pump or store and forward operation.</para>
      /// <para>Message Subscriber implementations should be very quick and ideally simply notify the subscriber of a message, or dump a message to an internal (unbounded) queue, and return immediately.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="deliveryAction">Action to invoke when message is delivered</param>
      /// <param name="messageFilter">Filter function</param>
      /// <param name="useStrongReferences">Use strong references to destination and deliveryAction </param>
      /// <param name="proxy">Proxy object that can intercept and proxy messages.</param>
      /// <returns>Message subscription token</returns>
      TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, Func<TMessage, bool> messageFilter, bool useStrongReferences, ITinyMessageProxy proxy) where TMessage : class, ITinyMessage;
      #endregion

      #region Unsubscribe
      /// <summary>
      /// Unsubscribe from a particular message type.
      /// <para>Does not throw an exception if the subscription is not found.</para> 
      /// </summary>
      /// <typeparam name="TMessage">Message type to unsubscribe from</typeparam>
      /// <param name="subscriptionToken">Subscriber to unsubscribe</param>
      void Unsubscribe<TMessage>(TinyMessageSubscriptionToken subscriptionToken) where TMessage : class, ITinyMessage;
      #endregion

      #region Publish

      /// <summary>
      /// Publish a message to any subscribers
      /// This method does not return until all subscribers have received, and processed, the message
      /// <para>If an error is encountered during delivery, it will propagate up to the caller.</para>
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="message">Message to deliver</param>
      void Publish<TMessage>(TMessage message) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Publish a message to any subscribers, but don't wait until all subscribers have received the message to return.
      /// This method is intended as a "fire-and-forget" mechanism.
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="message">Message to deliver</param>
      void PublishAsync<TMessage>(TMessage message) where TMessage : class, ITinyMessage;

      /// <summary>
      /// Publish a message asynchronously to any subscribers, calling the callback when all have received the message.
      /// </summary>
      /// <typeparam name="TMessage">Type of message</typeparam>
      /// <param name="message">Message to deliver</param>
      /// <param name="callback">Callback to invoke when message has been delivered</param>
      void PublishAsync<TMessage>(TMessage message, AsyncCallback callback) where TMessage : class, ITinyMessage;
      #endregion
   }
}
