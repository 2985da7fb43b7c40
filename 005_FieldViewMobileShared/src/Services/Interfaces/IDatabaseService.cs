/*
 * Declares one asynchronous boolean check of whether the database contains the required device
 * data.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IDatabaseService
{
    Task<bool> DoesDatabaseContainRequiredDeviceDataAsync();
}
