// Stand-in for MvvmCross.WeakSubscription: a handler for one property's changes that holds its
// target weakly, so the source does not keep the subscriber alive.
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace MvvmCross.WeakSubscription
{
    public static class MvxWeakSubscriptionExtensions
    {
        public static IDisposable WeakSubscribe<T>(this INotifyPropertyChanged source, Expression<Func<T>> property, EventHandler<PropertyChangedEventArgs> handler)
        {
            return new Subscription(source, ((MemberExpression)property.Body).Member.Name, handler);
        }

        private sealed class Subscription : IDisposable
        {
            private readonly INotifyPropertyChanged source;
            private readonly string propertyName;
            private readonly WeakReference target;
            private readonly MethodInfo method;

            public Subscription(INotifyPropertyChanged source, string propertyName, EventHandler<PropertyChangedEventArgs> handler)
            {
                this.source = source;
                this.propertyName = propertyName;
                target = handler.Target == null ? null : new WeakReference(handler.Target);
                method = handler.Method;
                source.PropertyChanged += OnPropertyChanged;
            }

            private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Only an exact name match reaches the handler, so a null or empty PropertyName is
                // dropped here, while MvvmCross's named subscription passes it on.
                if (e.PropertyName != propertyName) return;
                var subscriber = target?.Target;
                if (target != null && subscriber == null)
                {
                    Dispose();
                    return;
                }
                method.Invoke(subscriber, new[] { sender, e });
            }

            public void Dispose() => source.PropertyChanged -= OnPropertyChanged;
        }
    }
}
