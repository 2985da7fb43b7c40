/*
 * Declares asynchronous reading of the Device model, and setting it from a string with a boolean
 * result.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IDeviceService
{
    Task<Models.Device> GetDevice();
    Task<bool> SetDevice(string device);
}
