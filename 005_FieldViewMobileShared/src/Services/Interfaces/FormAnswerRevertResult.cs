/*
 * Outcome of reverting a form answer: reverted or deleted.
 */
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public enum FormAnswerRevertResult
    {
        Reverted,
        Deleted
    }
}
