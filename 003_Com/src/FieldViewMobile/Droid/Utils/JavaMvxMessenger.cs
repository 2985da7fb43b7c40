/*
 * Lets Java code use the MvvmCross messenger by message class name. The string-based subscribe
 * methods look up the message type by reflection and call the matching generic method. That method
 * registers a handler that runs the Java action and returns a wrapper Java can later unsubscribe
 * with. Publish builds a message object from its name and sends it. The IMvxMessenger is resolved
 * from Mvx only on first use.
 */
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using System;
using System.Reflection;

namespace FieldViewMobile.Droid.Utils
{
    // Created to provide a java accessible Messenger service to support the inter-communication.
    class JavaMvxMessenger : Java.Lang.Object, Com.Obratra.Fieldview.Util.IJavaMvxMessenger
    {
        /// <summary>
        /// Java-facing handle for one subscription. Unsubscribe disposes the MvvmCross token, which
        /// ends the subscription, and then clears it so a second call does nothing.
        /// </summary>
        public class JavaMvxSubscriptionTokenWrapper : Java.Lang.Object, Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken
        {
            public MvxSubscriptionToken Token;

            public JavaMvxSubscriptionTokenWrapper(MvxSubscriptionToken token)
            {
                Token = token;
            }

            public void Unsubscribe()
            {
                Token?.Dispose();
                Token = null;
            }
        }       

        private static JavaMvxMessenger instance = null;
        public static JavaMvxMessenger Instance
        {
            // Created on first access and returned again on every later access.
            get => instance ?? (instance = new JavaMvxMessenger());
        }

        /// <summary>
        /// Deferring Mvx.Resolve until the first subscribe or publish lets Instance be created
        /// before IMvxMessenger is registered.
        /// </summary>
        private Lazy<IMvxMessenger> lazyMessenger = new Lazy<IMvxMessenger>(Mvx.Resolve<IMvxMessenger>);

        public Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken SubscribeGeneric<TMessage>(Com.Obratra.Fieldview.Util.IJavaAction javaAction) where TMessage : MvxMessage
        {
            // The message is ignored and only the Java action runs. A strong reference keeps the
            // lambda alive until Unsubscribe; with a weak reference the messenger could drop it,
            // since nothing else holds the lambda.
            var token = lazyMessenger.Value.Subscribe<TMessage>(m => javaAction.Action(), MvxReference.Strong);
            return new JavaMvxSubscriptionTokenWrapper(token);
        }

        public Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken SubscribeOnMainThreadGeneric<TMessage>(Com.Obratra.Fieldview.Util.IJavaAction javaAction) where TMessage : MvxMessage
        {
            var token = lazyMessenger.Value.SubscribeOnMainThread<TMessage>(m => javaAction.Action(), MvxReference.Strong);
            return new JavaMvxSubscriptionTokenWrapper(token);
        }

        public Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken SubscribeOnThreadPoolThreadGeneric<TMessage>(Com.Obratra.Fieldview.Util.IJavaAction javaAction) where TMessage : MvxMessage
        {
            var token = lazyMessenger.Value.SubscribeOnThreadPoolThread<TMessage>(m => javaAction.Action(), MvxReference.Strong);
            return new JavaMvxSubscriptionTokenWrapper(token);
        }

        private Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken RunGenericSubscriptionMethodForMessage(string methodForSubscription, string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            // Example: "ClockInconsistencyDetectedMessage" becomes
            // FieldViewMobile.Droid.Messages.ClockInconsistencyDetectedMessage. Because
            // throwOnError is true, an unknown name throws instead of returning null.
            Type messageType = Type.GetType("FieldViewMobile.Droid.Messages." + messageName, true);
            // methodForSubscription must name one of the public generic methods above.
            // MakeGenericMethod throws if the resolved type does not derive from MvxMessage.
            MethodInfo methodInfo = typeof(JavaMvxMessenger).GetMethod(methodForSubscription);
            MethodInfo methodInfoConstructed = methodInfo.MakeGenericMethod(messageType);
            return (Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken)methodInfoConstructed.Invoke(this, new object[] { javaAction });
        }

        public Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken Subscribe(string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            return RunGenericSubscriptionMethodForMessage("SubscribeGeneric", messageName, javaAction);
        }

        public Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken SubscribeOnMainThread(string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            return RunGenericSubscriptionMethodForMessage("SubscribeOnMainThreadGeneric", messageName, javaAction);
        }

        public Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken SubscribeOnThreadPoolThread(string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            return RunGenericSubscriptionMethodForMessage("SubscribeOnThreadPoolThreadGeneric", messageName, javaAction);
        }

        /// <summary>
        /// Only the name "ClockInconsistencyDetectedMessage" is handled. Any other name throws
        /// NotImplementedException carrying that name, and nothing is published.
        /// </summary>
        public void Publish(string message, Java.Lang.Object sender)
        {
            MvxMessage messageObj;
            if (message == "ClockInconsistencyDetectedMessage")
            {
                messageObj = new FieldViewMobile.Droid.Messages.ClockInconsistencyDetectedMessage(sender);
            }
            else
            {
                throw new NotImplementedException(message);
            }

            lazyMessenger.Value.Publish(messageObj);
        }
    }
}
