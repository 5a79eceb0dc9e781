// Stand-in for MvvmCross.Plugin.Messenger: the messenger. Delivery is synchronous, on the publishing
// thread, to the subscribers of the message's type. A weak subscription (the default) lives as long
// as its token.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugin.Messenger
{
    public interface IMvxMessenger
    {
        /// <summary>
        /// Takes no tag argument, unlike the plugin's Subscribe, which also accepts an optional tag
        /// string.
        /// </summary>
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, Dictionary<Guid, WeakReference>> _weak = new Dictionary<Type, Dictionary<Guid, WeakReference>>();
        private readonly Dictionary<Type, Dictionary<Guid, Action<object>>> _strong = new Dictionary<Type, Dictionary<Guid, Action<object>>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage
        {
            var id = Guid.NewGuid();
            var type = typeof(TMessage);
            Action<object> deliver = message => deliveryAction((TMessage)message);

            lock (_weak)
            {
                if (reference == MvxReference.Strong)
                {
                    For(_strong, type)[id] = deliver;
                }
                else
                {
                    For(_weak, type)[id] = new WeakReference(deliver);
                }
            }

            return new MvxSubscriptionToken(() => Unsubscribe(type, id), deliver);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            // Subscribers are looked up by the message's runtime type here, whereas the plugin
            // goes by TMessage and uses the runtime type only when TMessage is MvxMessage itself.
            var type = message.GetType();
            List<Action<object>> deliveries;

            lock (_weak)
            {
                var weak = For(_weak, type);
                foreach (var dead in weak.Where(s => !s.Value.IsAlive).Select(s => s.Key).ToList())
                {
                    weak.Remove(dead);
                }

                deliveries = weak.Values.Select(w => w.Target as Action<object>)
                    .Concat(For(_strong, type).Values)
                    .Where(d => d != null)
                    .ToList();
            }

            foreach (var deliver in deliveries)
            {
                deliver(message);
            }
        }

        private void Unsubscribe(Type type, Guid id)
        {
            lock (_weak)
            {
                For(_weak, type).Remove(id);
                For(_strong, type).Remove(id);
            }
        }

        private static Dictionary<Guid, T> For<T>(Dictionary<Type, Dictionary<Guid, T>> subscriptions, Type type)
        {
            if (!subscriptions.TryGetValue(type, out var forType))
            {
                subscriptions[type] = forType = new Dictionary<Guid, T>();
            }

            return forType;
        }
    }
}
