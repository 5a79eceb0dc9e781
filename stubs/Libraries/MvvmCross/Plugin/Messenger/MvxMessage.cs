// Stand-in for MvvmCross.Plugin.Messenger: the message base, the subscription token and the
// reference kinds of a subscription.
using System;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; }
    }

    public enum MvxReference
    {
        Weak,
        Strong
    }

    /// <summary>
    /// Disposing it ends the subscription. For a weak subscription it is the token that keeps the
    /// delivery action alive, so the subscriber has to hold on to it.
    /// </summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _unsubscribe;

        internal MvxSubscriptionToken(Action unsubscribe, Action<object> deliveryAction)
        {
            _unsubscribe = unsubscribe;
            DeliveryAction = deliveryAction;
        }

        internal Action<object> DeliveryAction { get; }

        public void Dispose() => _unsubscribe();
    }
}
