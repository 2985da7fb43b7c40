/*
 * Calls the device self-onboarding web API with the bearer token of the current login, either to
 * list projects or to provision a device for one. Each public call returns null when no valid
 * token exists or when the API raises an ApiException.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using IO.Swagger.Api;
using IO.Swagger.Client;
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Services.Implementations;

public class DeviceSelfOnboardingService : IDeviceSelfOnboardingService
{
    public async Task<DeviceSelfOnboardingEnrollment> GetEnrollmentForProject(long projectID)
    {
        var api = await GetDeviceSelfOnboardingApi();
        if (api == null) return null;

        try
        {
            // The project id is narrowed to int for the API call.
            var result = await api.DeviceSelfOnboardingProvisionProjectForDeviceAsync((int)projectID);
            // The server address is picked from SyncSettingsConstants.HostsByLetter by the first
            // character of the returned device name.
            return new DeviceSelfOnboardingEnrollment
            {
                DeviceName = result.Name,
                DevicePassword = result.Password,
                ServerAddress = SyncSettingsConstants.HostsByLetter[result.Name[0]]
            };
        }
        catch (ApiException)
        {
            return null;
        }
    }

    private async Task<DeviceSelfOnboardingApi> GetDeviceSelfOnboardingApi()
    {
        var loginService = SharedContainer.Container.Resolve<ITC1IdLoginService>();
        // No API object is built without a valid token, and the callers turn that into a null
        // result.
        if (!await loginService.HasValidToken()) return null;

        var apiUrl = await loginService.GetCurrentApiUrl();
        var loginTokens = await loginService.GetCurrentLoginTokens();

        var api = new DeviceSelfOnboardingApi(apiUrl);
        // The access token is added as a default header, so every request from this API instance
        // carries it.
        api.Configuration.AddDefaultHeader("Authorization", "Bearer " + loginTokens.AccessToken);
        return api;
    }

    public async Task<IEnumerable<DeviceSelfOnboardingProject>> GetProjects()
    {
        var api = await GetDeviceSelfOnboardingApi();
        if (api == null) return null;

        try
        {
            var apiResult = await api.DeviceSelfOnboardingGetProjectsAsync();
            // ToList materialises the mapped projects before the method returns.
            return apiResult.Select(x => new DeviceSelfOnboardingProject 
            { 
                ProjectID = x.ProjectId.Value, 
                IsEligible = x.IsEligible.Value,
                ProjectName = x.ProjectName,
                BusinessUnitName = x.BusinessUnitName,
                BusinessUnitOrganisationID = x.BusinessUnitOrganisationID.Value,
                EnterpriseName = x.EnterpriseName,
                EnterpriseOrganisationID = x.EnterpriseOrganisationID.Value
            }).ToList();
        }
        catch (ApiException)
        {
            return null;
        }
    }
}
