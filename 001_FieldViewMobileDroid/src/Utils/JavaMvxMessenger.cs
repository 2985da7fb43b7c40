/*
 * Lets callers subscribe to messenger messages by message name, with a callback action. A name is
 * resolved by reflection to a message type in FieldViewMobile.Droid.Messages. The matching generic
 * Subscribe* method is then built and invoked for that type. Each subscription is strongly
 * referenced and returned as a wrapper whose Unsubscribe disposes the underlying token. The
 * messenger is resolved on first use through a lazy field.
 */
using System;
using Android.Content;
using Com.Obratra.Fieldview.Provider;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Droid.Messages;
using FieldViewMobile.Shared;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Uri = Com.Obratra.Fieldview.Provider.Uri;
using UriFactory = Com.Obratra.Fieldview.Provider.Uri.UriFactory;

namespace FieldViewMobile.Droid.Utils
{
    internal class JavaMvxMessenger : Java.Lang.Object, IJavaMvxMessenger
    {

        static JavaMvxMessenger instance;
        public static JavaMvxMessenger Instance
        {
            get
            {
                return instance ?? (instance = new JavaMvxMessenger());
            }
        }

        /// <summary>
        /// The message itself is discarded; only the parameterless action runs. MvxReference.Strong
        /// keeps the handler alive until Unsubscribe is called.
        /// </summary>
        public IJavaMvxSubscriptionToken SubscribeGeneric<TMessage>(Com.Obratra.Fieldview.Util.IJavaAction javaAction) where TMessage : MvxMessage
        {
            return new JavaMvxSubscriptionTokenWrapper(
            lazyMessenger.Value.Subscribe<TMessage>(
            m => {
                javaAction.Action();
            }, MvxReference.Strong));
        }

        public IJavaMvxSubscriptionToken SubscribeOnMainThreadGeneric<TMessage>(Com.Obratra.Fieldview.Util.IJavaAction javaAction) where TMessage : MvxMessage
        {
            return new JavaMvxSubscriptionTokenWrapper(
            lazyMessenger.Value.SubscribeOnMainThread<TMessage>(
            m => {
                javaAction.Action();
            }, MvxReference.Strong));
        }


        public IJavaMvxSubscriptionToken SubscribeOnThreadPoolThreadGeneric<TMessage>(Com.Obratra.Fieldview.Util.IJavaAction javaAction) where TMessage : MvxMessage
        {
            return new JavaMvxSubscriptionTokenWrapper(
            lazyMessenger.Value.SubscribeOnThreadPoolThread<TMessage>(
            m => {
                javaAction.Action();
            }, MvxReference.Strong));
        }

        /// <summary>
        /// For messageName "Foo" this looks up "FieldViewMobile.Droid.Messages.Foo" and throws if
        /// it is not found. MakeGenericMethod throws if the type does not derive from MvxMessage.
        /// The method name string must match one of the three public generic methods exactly.
        /// </summary>
        IJavaMvxSubscriptionToken RunGenericSubscriptionMethodForMessage(string methodForSubscription, string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            var type = Type.GetType($"FieldViewMobile.Droid.Messages.{messageName}", true);
            var method = typeof(JavaMvxMessenger).GetMethod(methodForSubscription);
            var generic = method.MakeGenericMethod(type);
            return (IJavaMvxSubscriptionToken)generic.Invoke(this, new object[] { javaAction });
        }

        /// <summary>
        /// The three string-based entry points differ only in which generic method name they pass,
        /// and so in which thread runs the action.
        /// </summary>
        public IJavaMvxSubscriptionToken Subscribe(string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            return RunGenericSubscriptionMethodForMessage("SubscribeGeneric", messageName, javaAction);
        }

        public IJavaMvxSubscriptionToken SubscribeOnMainThread(string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            return RunGenericSubscriptionMethodForMessage("SubscribeOnMainThreadGeneric", messageName, javaAction);
        }

        public IJavaMvxSubscriptionToken SubscribeOnThreadPoolThread(string messageName, Com.Obratra.Fieldview.Util.IJavaAction javaAction)
        {
            return RunGenericSubscriptionMethodForMessage("SubscribeOnThreadPoolThreadGeneric", messageName, javaAction);
        }

        /// <summary>
        /// Surround all access of the messager with a lazy for threading reasons.
        /// </summary>
        Lazy<IMvxMessenger> lazyMessenger = new Lazy<IMvxMessenger>(Mvx.Resolve<IMvxMessenger>);

        /// <summary>
        /// Holds the token so the caller can end the subscription.
        /// </summary>
        public class JavaMvxSubscriptionTokenWrapper : Java.Lang.Object, IJavaMvxSubscriptionToken
        {
            public MvxSubscriptionToken Token;

            public JavaMvxSubscriptionTokenWrapper(MvxSubscriptionToken token)
            {
                Token = token;
            }

            public void Unsubscribe()
            {
                // Clearing Token makes a second Unsubscribe a no-op.
                Token?.Dispose();
                Token = null;
            }
        }
    }
}
