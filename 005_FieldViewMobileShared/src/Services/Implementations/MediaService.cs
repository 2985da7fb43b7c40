/*
 * Stores and retrieves media rows in tbl_MDA_Media with optional metadata rows in
 * tbl_MDA_MediaMetadata, and keeps a document-cache table of GUIDs keyed by document type and ID.
 * New media receive an ID from the base record-ID generator and the current project ID before
 * GetContentValues turns them into columns; metadata rows are given the same MediaID so the two
 * tables line up. Saves insert media first and metadata only when that succeeds, whether for one
 * item or a batch, while batch updates run all statements in a single transaction. The
 * document-cache methods create their table on demand before touching it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class MediaService : BaseService, IMediaService, IBaseMediaService
    {
        public async Task<OperationResult<Media>> SaveMedia ( Media media, MediaMetadata mediaMetadata )
        {
            // The passed object is mutated, so the caller sees the assigned ID and project even if
            // the insert then fails.
            media.MediaID = await GetNextRecordId( "tbl_MDA_Media" ).ConfigureAwait( false );
            media.ProjectID = await GetProjectId().ConfigureAwait( false );
            
            var contentValues = GetContentValues(media);
            var success = await Insert( "tbl_MDA_Media", contentValues, true ).ConfigureAwait( false );

            // Metadata is attempted only after a successful media insert; a false result can
            // therefore mean the media row exists without its metadata.
            if ( success && mediaMetadata != null )
            {
                success = (await SaveMediaMetadata( media, mediaMetadata )).Success;
            }

            return new OperationResult<Media>( media, success );
        }

        private async Task<OperationResult<MediaMetadata>> SaveMediaMetadata(Media media, MediaMetadata mediaMetadata )
        {
            // Copying MediaID is what links the metadata row to its media row.
            mediaMetadata.MediaID = media.MediaID;
            var contentValues = GetMetadataContentValues( mediaMetadata );
            var success = await Insert( "tbl_MDA_MediaMetadata", contentValues, true ).ConfigureAwait( false );
            return new OperationResult<MediaMetadata>( mediaMetadata, success );
        }

        private ContentValues GetMetadataContentValues( MediaMetadata media )
        {
            return new ContentValues()
                .Put( nameof(MediaMetadata.MediaID), media.MediaID )
                .Put( nameof(MediaMetadata.DateTimeTaken), media.DateTimeTaken )
                .Put( nameof(MediaMetadata.XResolution), media.XResolution )
                .Put( nameof(MediaMetadata.YResolution), media.YResolution )
                .Put( nameof(MediaMetadata.GPSLatitude), media.GPSLatitude )
                .Put( nameof(MediaMetadata.GPSLongitude), media.GPSLongitude )
                .Put( nameof(MediaMetadata.GPSAccuracy), media.GPSAccuracy );
        }

        public async Task<OperationResult<Media>> UpdateMedia ( Media media )
        {
            var contentValues = GetContentValues(media);
            // Every column from GetContentValues is rewritten, including the bytes, keyed on the
            // existing MediaID.
            var success = await Update( "tbl_MDA_Media", contentValues, "MediaID = ?", media.MediaID, true ).ConfigureAwait( false );
            return new OperationResult<Media>( media, success );
        }

        public async Task<bool> SaveMultipleMedia(List<Tuple<Media, MediaMetadata>> mediaList)
        {
            var projectId = await GetProjectId().ConfigureAwait( false );
            // One ID is fetched per item, and index i pairs each item with mediaIdList[i].
            var mediaIdList = await GetNextRecordIdList("tbl_MDA_Media", mediaList.Count);
            var valuesList = new List<ContentValues>();
            var valuesListMetadata = new List<ContentValues>();

            for (var i = 0; i < mediaList.Count; i++)
            {
                var mediaData = mediaList[i];
                var media = mediaData.Item1;
                media.MediaID = mediaIdList[i];
                media.ProjectID = projectId;

                var metaData = mediaData.Item2;
                // Metadata is optional per item, so the metadata list can be shorter than the
                // media list or empty.
                if (metaData != null)
                {
                    metaData.MediaID = mediaIdList[i];
                    var contentValuesMetada = GetMetadataContentValues(metaData);
                    valuesListMetadata.Add(contentValuesMetada);
                }

                var contentValues = GetContentValues(media);
                valuesList.Add(contentValues);
            }

            // Metadata rows are inserted only if every media row went in successfully, and only
            // when there are any.
            var success = await InsertMultiple( "tbl_MDA_Media", valuesList, true );

            if (success && valuesListMetadata.Count > 0)
            {
                success = await InsertMultiple("tbl_MDA_MediaMetadata", valuesListMetadata, true);
            }

            return success;
        }

        public async Task<bool> UpdateMultipleMedia ( List<Media> mediaList )
        {
            var sqlStatements = new List<BindableSqlStatement>();
            foreach (var media in mediaList)
            {
                var contentValues = GetContentValues(media);
                // Each update is keyed by that item's own MediaID, and all of them run together in
                // one transaction.
                var sqlStatement = BindableSqlStatement.BuildUpdateStatement("tbl_MDA_Media", contentValues, "MediaID = ?", new[] { media.MediaID }, true);
                sqlStatements.Add(sqlStatement);
            }
            var result = await ExecuteMultipleStatementsInTransaction(sqlStatements);
            return result.Success;
        }
        private ContentValues GetContentValues(Media media)
        {
            // MediaTypeID is stored as its integer value, and the bytes go into the column named
            // "Media" rather than the property name.
            return new ContentValues()
                .Put( nameof(Media.MediaID), media.MediaID )
                .Put( nameof(Media.OwnerID), media.OwnerID )
                .Put( nameof(Media.ProjectID), media.ProjectID )
                .Put( nameof(Media.MediaTypeID), (int) media.MediaTypeID )
                .Put( nameof(Media.DateRecorded), media.DateRecorded )
                .Put( nameof(Media.Comments), media.Comments )
                .Put( "Media", media.MediaBytes );
        }

        public Task<Media> GetMedia( string mediaId )
        {
            var sql = @"SELECT 
                    " + GetMediaProjection() + @"
                FROM 
                    tbl_MDA_Media 
        	    WHERE 
                    MediaID = ? ";

            return GetItemAsync<Media>( sql, new object[] { mediaId } );
        }

        public Task<List<Media>> GetMediaforOwner( string ownerId, int mediaTypeId = 0 )
        {
            var sql = @"SELECT 
                    " + GetMediaProjection() + @"
                FROM 
                    tbl_MDA_Media 
        	    WHERE 
                    OwnerID = ? ";
            // A type of 0 or less means no type filter; e.g. 3 appends "AND MediaTypeID = 3".
            if(mediaTypeId > 0)
            {
                sql += @" AND MediaTypeID = " + mediaTypeId + @" ";
            }
            // Results come back oldest first by recording date.
            sql += @"ORDER BY DateRecorded ASC";

            return QueryAsync<Media>( sql, new object[] { ownerId } );
        }
        
        private string GetMediaProjection()
        {
            // The "Media" column carries the bytes, matching the column written by
            // GetContentValues.
            return @"MediaID, 
                    OwnerID, 
                    DateRecorded, 
                    Media, 
                    Comments, 
                    MediaTypeID,
                    ProjectID ";
        }

        public Task<bool> ClearMediaForOwner ( string ownerId )
        {
            // Media are detached from the owner by setting OwnerID to NULL; the rows themselves
            // are kept.
            var contentValues = new ContentValues().PutNull( nameof(Media.OwnerID) );
            return Update( "tbl_MDA_Media", contentValues, "OwnerID = ? ", ownerId, true );
        }

        private async Task CreateDocumentCacheTableIfNeeded()
        {
            // IF NOT EXISTS makes this safe to run before every cache call.
            await ExecuteStatement("CREATE TABLE IF NOT EXISTS tbl_DVC_DocumentCache (DocumentCacheId integer primary key autoincrement, Guid string not null, DocumentType string not null, DocumentId string not null);");    
        }
        
        public async Task<DocumentCache> FindCurrentGuid(string documentType, string documentId)
        {
            await CreateDocumentCacheTableIfNeeded();
            var sqlQuery = "SELECT Guid FROM tbl_DVC_DocumentCache WHERE DocumentType = ? AND DocumentId = ?;";
            // Both lookups use the same query; this one maps a single row, while FindOldGuid
            // returns every GUID stored for the key.
            return await GetItemAsync<DocumentCache>(sqlQuery, documentType, documentId);
        }

        public async Task<IEnumerable<DocumentCache>> FindOldGuid(string documentType, string documentId)
        {
            await CreateDocumentCacheTableIfNeeded();
            var sqlQuery = "SELECT Guid FROM tbl_DVC_DocumentCache WHERE DocumentType = ? AND DocumentId = ?;";
            return await QueryAsync<DocumentCache>(sqlQuery, documentType, documentId);
        }

        public async Task<Guid> CreateNewGuid(string documentType, string documentId)
        {
            await CreateDocumentCacheTableIfNeeded();
            // A fresh GUID is made on each call and added as a new row, so one document key can
            // accumulate several GUIDs.
            var id = Guid.NewGuid();
            var contentValues = new ContentValues()
                .Put(nameof(DocumentCache.DocumentType), documentType)
                .Put(nameof(DocumentCache.DocumentId), documentId)
                .Put(nameof(DocumentCache.Guid), id.ToString());
            
            // The insert's result is not checked, and the generated GUID is returned either way.
            await Insert( "tbl_DVC_DocumentCache", contentValues, false);
            return id;
        }
        
        public async Task<Media> GetCustomLogo ()
        {
            // The project ID is used as the logo row's OwnerID, and the logo type is embedded as
            // its integer value.
            long projectId = await GetProjectId();
            var sql = $@"SELECT 
                    {GetMediaProjection()}
                FROM 
                    tbl_MDA_Media 
        	    WHERE 
                    OwnerID = ?  AND MediaTypeID = {((int) Enums.MediaType.DeviceProjectLogo).ToString()}";
            return await GetItemAsync<Media>( sql, projectId );
        }

    }
}
