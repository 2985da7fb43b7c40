/*
 * Declares asynchronous person operations: listing persons per organisation, including a variant
 * for active persons with users, reading and saving one person, and checking existence by name and
 * organisation.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IPersonService
{
    Task<List<Models.Person>> GetActivePersonsWithUsers(long organisationId);
    Task<List<Models.Person>> GetPersons(long organisationId);
    Task<Models.Person> GetPerson(string personId);
    Task<Models.OperationResult<Models.Person>> SavePerson(Models.Person person);
    Task<bool> GetPersonExists(string forename, string surname, long organisationId);
}
