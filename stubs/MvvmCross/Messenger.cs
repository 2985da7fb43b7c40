// Stand-in for the MvvmCross Messenger plugin: messages are delivered by type to the subscribers
// of that type, on the publishing thread (main-thread subscribers too: the host has no separate
// main thread) or on a thread-pool thread. Disposing a token ends its subscription; until then the
// hub holds every subscription, weak or strong.
namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            // A null sender is accepted here, while MvvmCross's MvxMessage throws
            // ArgumentNullException for it.
            Sender = sender;
        }

        public object Sender { get; }
    }

    public enum MvxReference
    {
        Weak,
        Strong
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action dispose;

        internal MvxSubscriptionToken(Action dispose)
        {
            this.dispose = dispose;
        }

        public void Dispose() => dispose();
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
        /// <summary>The callers pass false; delivery is the same as Publish(message).</summary>
        void Publish<TMessage>(TMessage message, bool flag) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly List<(Type Type, Action<MvxMessage> Deliver)> subscriptions = new List<(Type, Action<MvxMessage>)>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage
        {
            return Add<TMessage>(m => deliveryAction((TMessage)m));
        }

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage
        {
            return Subscribe(deliveryAction, reference);
        }

        public MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak) where TMessage : MvxMessage
        {
            return Add<TMessage>(m => Task.Run(() => deliveryAction((TMessage)m)));
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Action<MvxMessage>> deliveries;
            lock (subscriptions)
            {
                deliveries = subscriptions.Where(s => s.Type == message.GetType()).Select(s => s.Deliver).ToList();
            }
            foreach (var deliver in deliveries)
            {
                deliver(message);
            }
        }

        public void Publish<TMessage>(TMessage message, bool flag) where TMessage : MvxMessage
        {
            Publish(message);
        }

        private MvxSubscriptionToken Add<TMessage>(Action<MvxMessage> deliver)
        {
            var subscription = (typeof(TMessage), deliver);
            lock (subscriptions) subscriptions.Add(subscription);
            return new MvxSubscriptionToken(() =>
            {
                lock (subscriptions) subscriptions.Remove(subscription);
            });
        }
    }
}
