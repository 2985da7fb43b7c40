// Stand-in for MvvmCross.ViewModels (MvxApplication, MvxViewModel) and MvvmCross.Commands (MvxCommand<T>).
using System.ComponentModel;
using System.Linq.Expressions;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    /// <summary>The app's Mvx application: Initialize registers its services.</summary>
    public class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }
    }

    public class MvxViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The event is raised on the calling thread, while MvvmCross's view model raises it on
            // the main thread by default.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace MvvmCross.Commands
{
    public class MvxCommand<T>
    {
        private readonly Action<T> execute;

        public MvxCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        public void Execute(T parameter) => execute(parameter);
    }
}
