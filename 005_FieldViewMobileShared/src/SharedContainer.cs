/*
 * Holds the app-wide service locator. Setup stores the given ISharedContainerService in the static
 * Container and registers the shared services as interface-to-implementation singletons. After
 * that, code anywhere calls Container.Resolve, as SupportToolsUtil does for settings and folder
 * paths. Setup has to run before any Resolve, since Container is null until then, and LazyResolve
 * defers that lookup to first use.
 */
using FieldViewMobile.Shared.Interfaces;
using FieldViewMobile.Shared.PDF.Interfaces;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewSync.Client;
using FieldViewSync.Client.Core.Interfaces;
using FieldViewMobile.Shared.PDF.Database;
using FieldViewMobile.Shared.Services.Implementations;

namespace FieldViewMobile.Shared
{
	public static class SharedContainer
	{
		/// <summary>
		/// The returned Lazy calls Container.Resolve only when Value is first read. It can
		/// therefore be created before Setup, as long as Value is read afterwards; by default Lazy
		/// is thread-safe and resolves once.
		/// </summary>
		public static Lazy<TService> LazyResolve<TService>() where TService : class
		{
			Lazy<TService> lazy = new Lazy<TService>(() => { return Container.Resolve<TService>(); });
			return lazy;
		}

		/// <summary>
		/// Settable from outside, so assigning it directly skips the registrations that Setup
		/// performs.
		/// </summary>
		public static ISharedContainerService Container { get; set; }

		public static void Setup(ISharedContainerService containerService)
		{
			// Assigned before any registration, so code run during the registration calls below
			// can already reach the container through SharedContainer.Container.
			Container = containerService;
			// Each call pairs an interface with the class whose single shared instance Resolve of
			// that interface is to return.
			containerService.ConstructAndRegisterSingleton<IAssetService, AssetService>();
			containerService.ConstructAndRegisterSingleton<IAuditLogService, AuditLogService>();
			containerService.ConstructAndRegisterSingleton<IBasePoiService, BasePoiService>();
			containerService.ConstructAndRegisterSingleton<IBaseService, BaseService>();
			// Namespace-qualified, as is the database pair below, so these exact Data and Services
			// types are the ones registered, whatever the imported namespaces also declare.
			containerService.ConstructAndRegisterSingleton<Data.IClockInconsistencyService, Data.ClockInconsistencyService>();
			containerService.ConstructAndRegisterSingleton<IClipboardService, ClipboardService>();			
			containerService.ConstructAndRegisterSingleton<ICommentService, CommentService>();			
			containerService.ConstructAndRegisterSingleton<IDocumentService, DocumentService>();
			containerService.ConstructAndRegisterSingleton<ICustomVariableService, CustomVariableService>();
			containerService.ConstructAndRegisterSingleton<Services.Interfaces.IDatabaseService, Services.Implementations.DatabaseService>();
			containerService.ConstructAndRegisterSingleton<IDeviceService, DeviceService>();
			containerService.ConstructAndRegisterSingleton<IDistributionService, DistributionService>();
			containerService.ConstructAndRegisterSingleton<IElementService, ElementService>();			
			containerService.ConstructAndRegisterSingleton<IEnvironmentSettingsService, EnvironmentSettingsService>();
			// The settings holder that SupportToolsUtil.UpdateSettings later fills with parsed
			// settings.
			containerService.ConstructAndRegisterSingleton<IFieldViewSettingsContainer, FieldViewSettingsContainer>();
			containerService.ConstructAndRegisterSingleton<IFilterService, FilterService>();
			containerService.ConstructAndRegisterSingleton<IFilterTileService, FilterTileService>();
			containerService.ConstructAndRegisterSingleton<IFormAnswerService, FormAnswerService>();
			containerService.ConstructAndRegisterSingleton<IFormService, FormService>();
			containerService.ConstructAndRegisterSingleton<IFormTemplateService, FormTemplateService>();
			containerService.ConstructAndRegisterSingleton<IFormTemplateBlobService, FormTemplateBlobService>();						
			containerService.ConstructAndRegisterSingleton<ILibraryTaskService, LibraryTaskService>();
			containerService.ConstructAndRegisterSingleton<IMediaService, MediaService>();
			containerService.ConstructAndRegisterSingleton<IOrganisationService, OrganisationService>();			
			containerService.ConstructAndRegisterSingleton<IPersonService, PersonService>();
			containerService.ConstructAndRegisterSingleton<IPlanService, PlanService>();
			containerService.ConstructAndRegisterSingleton<IPredefinedAnswerService, PredefinedAnswerService>();
			containerService.ConstructAndRegisterSingleton<IProcessService, ProcessService>();
			containerService.ConstructAndRegisterSingleton<IProjectService, ProjectService>();
			containerService.ConstructAndRegisterSingleton<IProjectSettingsService, ProjectSettingsService>();
			containerService.ConstructAndRegisterSingleton<IRightRoleService, RightRoleService>();
			containerService.ConstructAndRegisterSingleton<ISchemaService, SchemaService>();
			containerService.ConstructAndRegisterSingleton<ISqlAnswerService, SqlAnswerService>();
			containerService.ConstructAndRegisterSingleton<ISystemMessageService, SystemMessageService>();
			containerService.ConstructAndRegisterSingleton<ITaskService, TaskService>();
			containerService.ConstructAndRegisterSingleton<ITaskTypeService, TaskTypeService>();
			containerService.ConstructAndRegisterSingleton<ITaskUsageService, TaskUsageService>();
			containerService.ConstructAndRegisterSingleton<IUserService, UserService>();			
			containerService.ConstructAndRegisterSingleton<IUserSettingsService, UserSettingsService>();
			containerService.ConstructAndRegisterSingleton<IWorkFlowService, WorkFlowService>();
			containerService.ConstructAndRegisterSingleton<ITableGroupDataService, TableGroupDataService>();
			containerService.ConstructAndRegisterSingleton<IDatabaseServiceFactory, DatabaseServiceFactory>();
			containerService.ConstructAndRegisterSingleton<IOvernightSyncService, OvernightSyncService>();
			containerService.ConstructAndRegisterSingleton<ITC1IdLoginService, TC1IdLoginService>();
			// A new shared service is added by appending another interface-implementation pair to
			// this list.
			containerService.ConstructAndRegisterSingleton<IDeviceSelfOnboardingService, DeviceSelfOnboardingService>();
		}
	}
}
