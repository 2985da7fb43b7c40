/*
 * Declares asynchronous reads of organisations by identifier, package name or person identifier.
 * It also declares reads of package names and of the package issued to an organisation.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IOrganisationService
{
    Task<Models.Organisation> GetOrganisation(long organisationId);
    Task<List<Models.Organisation>> GetOrganisations();
    Task<List<Models.Organisation>> GetOrganisationsForPackage(string packageName);
    Task<List<Models.Organisation>> GetOrganisationsWhichContainPersons();
    /// <summary>
    /// issuedToOrganisationId defaults to 0 in both package calls when the caller leaves it out.
    /// </summary>
    Task<List<Models.Package>> GetPackageNames(long issuedToOrganisationId = 0);
    Task<Models.Package> GetPackageIssuedTo(string packageName, long issuedToOrganisationId = 0);
    Task<Models.Organisation> GetOrganisationByPersonId(string personID);
    /// <summary>
    /// Returns the top-level organisation, with its Alsato details, for the device's project.
    /// </summary>
    Task<Models.Organisation> GetTopLevelOrganisationAlsatoDetailsForDeviceProject();
}
