/*
 * Reads and inserts person rows in the local database through BaseService helpers, with positional
 * '?' parameters. The read queries build the display Name in SQL as Forename, a space and Surname.
 * The list queries sort on that Name without regard to case.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
	public class PersonService : BaseService, IPersonService
	{
		/// <summary>
		/// Inner joins keep only people who have a project link to the organisation and a user
		/// account. The person, the project link and the user must all be active.
		/// </summary>
		public Task<List<Person>> GetActivePersonsWithUsers(long organisationId)
		{
			var sql = @"SELECT P.PersonID as PersonID, P.Forename, P.Surname, P.Forename || ' ' || P.Surname AS Name, O.OrganisationID
                FROM tbl_ORG_Person P
                INNER JOIN tbl_PRJ_ProjectPerson PP ON P.PersonID = PP.PersonID
                INNER JOIN tbl_SEC_User U ON U.PersonID = P.PersonID
                INNER JOIN tbl_ORG_Organisation O ON O.ProjectOrganisationTreeID = PP.ProjectOrganisationTreeID
                WHERE O.OrganisationID = ?
                AND PP.Active = 1
                AND P.Active = 1
                AND U.Active = 1
                ORDER BY Name COLLATE NOCASE ASC";
			return QueryAsync<Person>(sql, organisationId);
		}

		/// <summary>
		/// Like GetActivePersonsWithUsers, but it does not need a user account.
		/// </summary>
		public Task<List<Person>> GetPersons(long organisationId)
		{
			var sql = @"SELECT P.PersonID as PersonID, Forename, Surname, Forename || ' ' || Surname AS Name, O.OrganisationID
                FROM tbl_ORG_Person P
                INNER JOIN tbl_PRJ_ProjectPerson PP ON P.PersonID = PP.PersonID
                INNER JOIN tbl_ORG_Organisation O ON O.ProjectOrganisationTreeID = PP.ProjectOrganisationTreeID
                WHERE P.Active = 1 AND PP.Active = 1 AND O.OrganisationID = ?
                ORDER BY Name COLLATE NOCASE ASC";
			return QueryAsync<Person>(sql, organisationId);
		}

		/// <summary>
		/// Here OrganisationID is read from the person row itself, not through a project link, and
		/// Active is not checked.
		/// </summary>
		public Task<Person> GetPerson(string personId)
		{
			var sql = @"SELECT PersonID, Forename, Surname, Forename || ' ' || Surname AS Name, OrganisationID
                FROM tbl_ORG_Person
                WHERE PersonID = ?";
			return GetItemAsync<Person>(sql, personId);
		}

		/// <summary>
		/// The caller's person object gets its new PersonID from GetNextRecordId before the insert.
		/// The result pairs it with the insert's success flag, so a failed insert still returns the
		/// person with that ID set.
		/// </summary>
		public async Task<OperationResult<Person>> SavePerson(Person person)
		{
			person.PersonID = await GetNextRecordId("tbl_ORG_Person");
            var cv = new ContentValues()
				.Put("PersonID", person.PersonID)
				.Put("Forename", person.Forename)
				.Put("Surname", person.Surname)
				.Put("JobTitle", person.JobTitle)
				.Put("OrganisationID", person.OrganisationID)
				.Put("ProjectOnly", person.ProjectOnly);

			var success = await Insert("tbl_ORG_Person", cv, true).ConfigureAwait(false);
			return new OperationResult<Person>(person, success);
		}


		/// <summary>
		/// An exact match on forename, surname and organisation on the person row, active or not.
		/// Only whether a row comes back matters.
		/// </summary>
		public async Task<bool> GetPersonExists(string forename, string surname, long organisationId)
		{
			var sql = @"SELECT *
                FROM tbl_ORG_Person
                WHERE Forename = ?
                AND Surname = ?
                AND OrganisationID = ? ";
			var person = await GetItemAsync<Person>(sql, forename, surname, organisationId);
			return person != null;
		}
	}
}
