/*
 * Saves audit logs and their details, singly or together. Single saves return OperationResult, and
 * batch saves return a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IAuditLogService
    {
        Task<OperationResult<AuditLog>> SaveAuditLog(AuditLog auditLog);
        Task<OperationResult<AuditLogDetail>> SaveAuditLogDetail(AuditLogDetail auditLogDetail);
        Task<bool> SaveMultipleAuditLogDetails(List<AuditLogDetail> auditLogDetails);
        Task<bool> SaveAuditLogAndDetails(AuditLog auditLog, List<AuditLogDetail> auditLogDetails);
    }
}
