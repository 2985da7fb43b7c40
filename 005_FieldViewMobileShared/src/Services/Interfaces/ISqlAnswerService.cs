using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces;

/// <summary>
/// Supplies answer options for questions whose choices come from a database table rather than the
/// form template.
/// </summary>
public interface ISqlAnswerService
{
	/// <summary>
	/// Used for questions who options come from a database table, eg DataSource.User.
	/// </summary>
	Task<List<SqlAnswer>> GetSqlAnswersAsync(long questionTypeId, long selectedAnswerIds,
		bool includeEmptyRow = true);
}
