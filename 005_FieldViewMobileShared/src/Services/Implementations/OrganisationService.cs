/*
 * Runs read-only queries over organisations and packages, returning Organisation or Package
 * models. Most organisation queries project OrganisationID, the NAME column as Name,
 * ProjectOrganisationTreeID and ParentID, and list results sort by name case-insensitively. One
 * query walks up the organisation tree from the device's project to its root; others find an
 * organisation by person through the project-person tree ID, by package, or by having linked
 * persons. Package queries return distinct descriptions or a single package, optionally narrowed
 * to an issued-to organisation, where 0 means no narrowing.
 */
using SQLite;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class OrganisationService : BaseService, IOrganisationService
    {
        public Task<Organisation> GetOrganisation( long organisationId )
        {
            var sql = @"SELECT OrganisationID, NAME AS Name, ProjectOrganisationTreeID, ParentID
                FROM tbl_ORG_Organisation
                WHERE OrganisationID = ?";

            return GetItemAsync<Organisation>( sql, organisationId );
        }

        public Task<Organisation> GetTopLevelOrganisationAlsatoDetailsForDeviceProject()
        {
            // The seed row is the organisation of the project referenced by the device table; each
            // recursive step adds the parent whose ID equals the row's ParentID, and UNION drops
            // repeats. The root is the row with ParentID 0; e.g. org 30 with parent 12, and 12
            // with parent 0, yields org 12's fields.
            var sql = @"WITH RECURSIVE org_tree AS
                (SELECT O.* FROM tbl_ORG_Organisation O
                 INNER JOIN tbl_PRJ_Project P ON O.OrganisationID = P.OrganisationID
                 INNER JOIN tbl_DVC_Device D ON D.ProjectID = P.ProjectID
                 UNION SELECT O.* FROM tbl_ORG_Organisation O
                 INNER JOIN org_tree T ON T.ParentID = O.OrganisationID)
            SELECT OrganisationGuid, SalesForceID
            FROM org_tree
            WHERE ParentID = 0;";

            return GetItemAsync<Organisation>( sql );
        }

        public Task<Organisation> GetOrganisationByPersonId( string personID )
        {
            // The join condition sits in WHERE rather than ON, which gives the same rows as an
            // inner join on the tree ID.
            var sql = @"SELECT O.Name, O.OrganisationID from tbl_ORG_Organisation O
                INNER JOIN tbl_PRJ_ProjectPerson PP
                WHERE O.ProjectOrganisationTreeID = PP.ProjectOrganisationTreeID
                AND PP.PersonID = ?";

            return GetItemAsync<Organisation>( sql, personID );
        }

        public Task<List<Organisation>> GetOrganisations()
        {
            var sql = @"SELECT OrganisationID, NAME AS Name, ProjectOrganisationTreeID, ParentID 
                FROM tbl_ORG_Organisation 
                WHERE Active = 1 
                ORDER BY NAME COLLATE NOCASE ASC";

            return QueryAsync<Organisation>( sql );
        }

        public Task<List<Organisation>> GetOrganisationsForPackage( string packageName )
        {
            // The ?1 placeholder binds the one argument in both places, so an empty packageName
            // disables the filter; the LEFT JOIN can give a row of NULL organisation fields when a
            // package's organisation is missing.
            var sql =
            @"SELECT DISTINCT o.OrganisationID, o.NAME AS Name, o.ProjectOrganisationTreeID, o.ParentID
                FROM tbl_ORG_Package p 
                LEFT JOIN tbl_ORG_Organisation o ON p.IssuedToOrganisationID = o.OrganisationID
                WHERE (p.Description = ?1 OR ?1 = '')
                ORDER BY o.Name COLLATE NOCASE ASC";

            return QueryAsync<Organisation>( sql, packageName );
        }

        public Task<List<Organisation>> GetOrganisationsWhichContainPersons()
        {
            // Only active organisations with at least one person linked through a project-person
            // row on the same tree ID are kept.
            var sql =
            @"SELECT OrganisationID, NAME AS Name, ProjectOrganisationTreeID, ParentID 
                FROM tbl_ORG_Organisation Org
                WHERE Active = 1
                AND (SELECT Count(*) 
                     FROM tbl_ORG_Person P
                     INNER JOIN tbl_PRJ_ProjectPerson PP ON P.PersonID = PP.PersonID
                     INNER JOIN tbl_ORG_Organisation O ON O.ProjectOrganisationTreeID = PP.ProjectOrganisationTreeID
                     WHERE O.OrganisationID = Org.OrganisationID) > 0
                ORDER BY NAME COLLATE NOCASE ASC";

            return QueryAsync<Organisation>( sql );
        }

        public Task<List<Package>> GetPackageNames( long issuedToOrganisationId = 0 )
        {
            // The inner join drops packages whose organisation row is missing, and only active
            // packages are listed.
            var sql =
            @"SELECT DISTINCT p.Description
                FROM tbl_ORG_Package p
                INNER JOIN tbl_ORG_Organisation o ON p.IssuedToOrganisationID = o.OrganisationID
                WHERE p.Active = 1 ";
            // The ID is appended as literal text, e.g. 5 adds "AND p.IssuedToOrganisationID = 5".
            if ( issuedToOrganisationId > 0 )
            {
                sql += "AND p.IssuedToOrganisationID = " + issuedToOrganisationId + " ";
            }
            sql += "ORDER BY p.Description COLLATE NOCASE ASC";

            return QueryAsync<Package>( sql );
        }

        public Task<Package> GetPackageIssuedTo ( string packageName, long issuedToOrganisationId = 0 )
        {
            // This lookup does not filter on Active, unlike GetPackageNames.
            var sql =
            @"SELECT PackageID, IssuedToOrganisationID, Description
                FROM tbl_ORG_Package
                WHERE Description = ? ";
            if ( issuedToOrganisationId > 0 )
            {
                sql += "AND IssuedToOrganisationID = " + issuedToOrganisationId + " ";
            }
            // With no ORDER BY, which row LIMIT 1 returns is not defined when several packages
            // share the description.
            sql += "LIMIT 1";
            return GetItemAsync<Package>( sql, packageName );
        }
    }
}
