/*
 * Declares one asynchronous read of the schema version as a System.Version.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ISchemaService
{
    Task<Version> GetSchemaVersion();
}
