// Stand-in for MvvmCross's Android activity (MvvmCross.Platforms.Android.Views.MvxActivity<TViewModel>): an
// AppCompat activity whose view model is made when it is created, unless one was set before.
using System;
using Android.OS;
using Android.Runtime;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    public class MvxActivity<TViewModel> : AndroidX.AppCompat.App.AppCompatActivity where TViewModel : MvxViewModel
    {
        public MvxActivity()
        {
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public TViewModel ViewModel { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            ViewModel ??= Activator.CreateInstance<TViewModel>();
            base.OnCreate(bundle);
        }
    }
}
