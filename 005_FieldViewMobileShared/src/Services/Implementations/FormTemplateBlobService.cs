/*
 * Looks up a form template attachment's stored bytes by file hash and hands them to the platform
 * share sheet so another app can open them. Overriding Connection binds this service to the
 * connection returned by Database.GetFormTemplateBlobAsyncConnection rather than a general one.
 * Opening a blob first fetches its row, then empties or creates a "BlobData" folder under the MAUI
 * cache directory, writes the bytes there under the given file name, and finally shows an "open
 * with" share UI for that path.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Data;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using SQLite;
using FieldViewMobile.Resources;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class FormTemplateBlobService : BaseService, IFormTemplateBlobService
    {

        public override SQLiteAsyncConnection Connection
        {
            get { return Database.GetFormTemplateBlobAsyncConnection(); }
        }

        public async Task<FormTemplateBlobData> GetFormTemplateBlobDataForFileHash ( string fileHash )
        {
            // SQLite LIKE with no wildcard in the hash acts as an ASCII case-insensitive equality,
            // but any % or _ inside fileHash would act as a wildcard.
            var sql = "SELECT * FROM tbl_FRM_FormTemplateBlobData WHERE FileHash LIKE ?";

            // FirstOrDefault yields null when no row matches; when several match, only the first
            // returned row is used.
            return (await QueryAsync<FormTemplateBlobData>( sql, new[] { fileHash } )).FirstOrDefault();
        }


        public async Task OpenFormTemplateBlobForFileHash ( string fileHash, string fileName, string contentType )
        {
            var formTemplateBlobData = await GetFormTemplateBlobDataForFileHash( fileHash );
            var path = Path.Combine( Microsoft.Maui.Storage.FileSystem.CacheDirectory, "BlobData" );
            if ( Directory.Exists( path ) )
            {
                DirectoryInfo cacheDirectoryInfo = new DirectoryInfo( path );
                // Only files directly in the folder are deleted, so the folder keeps just the blob
                // opened last; subfolders are left alone.
                foreach ( FileInfo file in cacheDirectoryInfo.GetFiles() )
                {
                    file.Delete();
                }
            }
            else
            {
                Directory.CreateDirectory( path );
            }
            var filePath = Path.Combine( path, fileName );
            // The file is written after the cleanup above, so the blob just written is not
            // deleted.
            File.WriteAllBytes( filePath, formTemplateBlobData.BlobData );
            var shareService = SharedContainer.Container.Resolve<IShareService>();
            await shareService.ShowShareUi( Strings.open_with, filePath, null );
        }
    }
}
