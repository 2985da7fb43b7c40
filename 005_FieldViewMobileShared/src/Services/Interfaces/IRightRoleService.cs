/*
 * Declares asynchronous rights handling: applying a user's rights to one form or to items in
 * general, and checking a right by integer identifier or by name.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IRightRoleService
{
    Task<bool> UpdateFormWithUserRights(long userId, string formId);
    Task<bool> UpdateItemsWithUserRights(long userId);
    Task<bool> IsRightEnabled(int rightId);
    Task<bool> IsRightEnabled(string rightName);
}
