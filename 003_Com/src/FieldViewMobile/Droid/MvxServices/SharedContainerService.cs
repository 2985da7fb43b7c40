/*
 * Adapts the MvvmCross Mvx container to the shared container interface, passing registration and
 * resolution straight through.
 */
using MvvmCross;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Droid.MvxServices
{
    public class SharedContainerService : ISharedContainerService
    {
        public void ConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface =>
            Mvx.ConstructAndRegisterSingleton<TInterface, TType>();

        public TService Resolve<TService>() where TService : class => Mvx.Resolve<TService>();
    }
}
