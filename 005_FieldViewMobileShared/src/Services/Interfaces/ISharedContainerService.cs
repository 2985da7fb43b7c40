/*
 * Minimal container contract that resolves a service, or constructs TType and registers it as the
 * singleton for TInterface.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ISharedContainerService
{
	TService Resolve<TService>() where TService : class;
	void ConstructAndRegisterSingleton<TInterface, TType>() 
		where TInterface : class
		where TType : class, TInterface;
}
