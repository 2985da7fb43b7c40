using System.Net;
using System.Net.Sockets;
using System.Text;
using IO.Swagger.Api;
using Xunit;

namespace FieldViewMobile.Tests;

public class DeviceSelfOnboardingApiTests
{
    [Fact]
    public async Task GetProjectsCallsTheApiAndParsesTheProjects()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var baseUrl = $"http://127.0.0.1:{port}";
        using var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl + "/");
        listener.Start();
        var served = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            var body = Encoding.UTF8.GetBytes(
                "[{\"projectId\":7,\"isEligible\":true,\"projectName\":\"Tower\",\"businessUnitName\":\"North\"," +
                "\"businessUnitOrganisationID\":3,\"enterpriseName\":\"Acme\",\"enterpriseOrganisationID\":1}]");
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(body);
            context.Response.Close();
            return context.Request;
        });

        var api = new DeviceSelfOnboardingApi(baseUrl);
        api.Configuration.AddDefaultHeader("Authorization", "Bearer token");
        var projects = await api.DeviceSelfOnboardingGetProjectsAsync();

        var request = await served;
        Assert.Equal("/api/DeviceSelfOnboarding/GetProjects", request.Url.AbsolutePath);
        Assert.Equal("Bearer token", request.Headers["Authorization"]);
        var project = Assert.Single(projects);
        Assert.Equal((7, true, "Tower", 3, "Acme", 1),
            (project.ProjectId, project.IsEligible, project.ProjectName, project.BusinessUnitOrganisationID, project.EnterpriseName, project.EnterpriseOrganisationID));
    }
}
