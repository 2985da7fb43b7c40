/*
 * Passes registration and lookup calls straight to the MvvmCross Mvx container, so shared code can
 * use that container through its interface.
 */
using FieldViewMobile.Shared.Services.Interfaces;
using MvvmCross;

namespace FieldViewMobile.Droid.MvxServices
{
    public class SharedContainerService : ISharedContainerService
    {
        public void ConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            Mvx.ConstructAndRegisterSingleton<TInterface, TType>();
        }

        public TService Resolve<TService>() where TService : class
        {
            return Mvx.Resolve<TService>();
        }
    }
}
