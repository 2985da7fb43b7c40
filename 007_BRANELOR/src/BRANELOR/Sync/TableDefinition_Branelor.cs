/*
 * Declares the device-side schema and sync settings for a set of tables. Each class overrides a
 * base table definition to supply its table name, a combination of SyncOptions flags, and its
 * columns, built through AddColumn and the dirty-flag, last-modified and sync-UTC helpers. Some
 * classes also supply indexes, a DRC primary key data type or a last-modified column name. Most
 * overrides only return constants; the two with behaviour run SQL through a DBConnection. The
 * element-rect class rebuilds a table from element, tree, image and calibration rows, so those
 * tables must already hold their data. The logins class prunes old rows before clearing dirty
 * flags.
 */
using System;
using System.Collections.Generic;
using FieldViewSync.Shared;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Element table definition: rows are both downloaded and uploaded, with device changes found
    /// by the dirty flag and server rows overwritten by timestamp.
    /// </summary>
    public class TableDefinition_tbl_GEO_Element_v4 : TableDefinition_tbl_GEO_Element
    {
        public override string GetTableName()
        {
            return "tbl_GEO_Element";
        }

        public override SyncOptions GetSyncOptions()
        {
            // The flags are combined with bitwise OR, so SyncOptions is treated as a flags value
            // and every listed behaviour applies at once.
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            // ElementID is the only primary key column, so each element has exactly one row here.
            AddColumn("ElementID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("ParentID", "int");
            AddColumn("ElementModelNo", "nvarchar(100)");
            AddColumn("DrawingNo", "nvarchar(50)");
            AddColumn("Barcode", "nvarchar(1000)");
            AddColumn("OrganisationID", "int");
            // The rect rebuild compares this column with an ancestor's ElementImageID to find
            // calibrations made on that ancestor's image.
            AddColumn("CalibratedElementImageID", "int", ColumnNull.AllowNull);
            // The rect rebuild joins this column to tbl_GEO_ElementImage to find images with a
            // DeepZoomURI.
            AddColumn("ElementImageID", "int");
            // The second step of the rect rebuild deletes rect rows for any element that is the
            // ParentID of an element whose ElementTypeID is 1.
            AddColumn("ElementTypeID", "int");
            AddColumn("SortOrder", "int");
            AddColumn("ElementCode", "nvarchar(1000)");
            AddColumn("ElementClassificationID", "int");
            AddColumn("ParentClassificationID", "int");
            AddColumn("Notes", "nvarchar(1000)");
            AddColumn("Path", "nvarchar(4000)"); // Variable length e.g. "1/3/5/8/15"
            AddColumn("ReversePath", "nvarchar(4000)"); // Variable length e.g. "15/8/5/3/1"
            AddColumn("Quantity", "int");
            AddColumn("WorkflowTemplateID", "int");
            AddColumn("CurrentWorkflowID", "nvarchar(20)");
            AddColumn("HasImage", "bit");
            AddColumn("HasComment", "bit");
            AddColumn("ResponsibleOrganisationID", "int");
            AddColumn("ResponsiblePersonID", "nvarchar(20)");
            AddColumn("ExpiryDate", "DateTime");
            // Active is the only element column besides the key that is declared NotNull.
            AddColumn("Active", "bit", ColumnNull.NotNull);
            AddColumn("DeviceRecordPoolDeviceID", "int");
            AddColumn("Weight", "float");
            AddColumn("ProjectID", "int");
            // The helper columns come from the base class, so their names and types are not
            // spelled out here.
            AddDirtyFlagColumn();
            AddLastModifiedColumn();
            AddSyncUTCColumn();
            // DrawingOnDevice is declared after the helper columns and is NotNull.
            AddColumn("DrawingOnDevice", "bit", ColumnNull.NotNull);

        }

        /// <summary>
        /// Reports Element as the audit-log owner type for this table.
        /// </summary>
        public override Definitions.AuditLogParentType GetDeviceAuditLogOwnerType()
        {
            return Definitions.AuditLogParentType.Element;
        }

        /// <summary>
        /// All three indexes are created only for SQLite; ParentID and CurrentWorkFlowID each get a
        /// single-column index, and so does Barcode, even though it can hold up to 1000 characters.
        /// </summary>
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indexDefinitions = new List<IndexDefinition>();
            indexDefinitions.Add(new IndexDefinition("Ixtbl_GEO_Element_ParentID", "ParentID", DbEngineType.SQLite));

            indexDefinitions.Add(new IndexDefinition("Ixtbl_GEO_Element_CurrentWorkFlowID", "CurrentWorkFlowID", DbEngineType.SQLite));

            indexDefinitions.Add(new IndexDefinition("Ixtbl_GEO_Element_Barcode", "Barcode", DbEngineType.SQLite));

            return indexDefinitions;
        }
    }

    /// <summary>
    /// Anchor definition: download only, with a sync UTC column and no dirty flag, so device edits
    /// are not sent back. Each row gives a rectangle on one image by its top-left and bottom-right
    /// corners, plus the ElementImageID it links to.
    /// </summary>
    public class TableDefinition_tbl_GEO_ElementAnchor_v1 : TableDefinition_tbl_GEO_ElementAnchor
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            // Every anchor column is NotNull, so a downloaded row must carry all four corner
            // values.
            AddColumn("ElementAnchorID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ElementImageID", "int", ColumnNull.NotNull);
            AddColumn("AnchorTopLeftPositionX", "int", ColumnNull.NotNull);
            AddColumn("AnchorTopLeftPositionY", "int", ColumnNull.NotNull);
            AddColumn("AnchorBottomRightPositionX", "int", ColumnNull.NotNull);
            AddColumn("AnchorBottomRightPositionY", "int", ColumnNull.NotNull);
            AddColumn("LinkToElementImageID", "int", ColumnNull.NotNull);
            AddSyncUTCColumn();

        }
    }

    /// <summary>
    /// Calibration definition: download-only points per element, keyed by ElementCalibrationID. The
    /// rect rebuild reads PositionX and PositionY from here to build bounding boxes and counts rows
    /// per ElementID for CalibrationCount.
    /// </summary>
    public class TableDefinition_tbl_GEO_ElementCalibration_v1 : TableDefinition_tbl_GEO_ElementCalibration
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("ElementCalibrationID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ElementID", "int", ColumnNull.NotNull);
            // PointNumber orders the points of one element. The rect rebuild ignores it and takes
            // only the minimum and maximum positions.
            AddColumn("PointNumber", "int", ColumnNull.NotNull);
            AddColumn("PositionX", "int", ColumnNull.NotNull);
            AddColumn("PositionY", "int", ColumnNull.NotNull);
            AddSyncUTCColumn();

        }
    }

    /// <summary>
    /// Classification definition: download only, without the TimeReferenceUTC flag and without a
    /// sync UTC column.
    /// </summary>
    public class TableDefinition_tbl_GEO_ElementClassification_v1 : TableDefinition_tbl_GEO_ElementClassification
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("ElementClassificationID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
        }
    }

    /// <summary>
    /// ElementRect definition: SyncOptions.None keeps it out of sync. Its rows are filled only by
    /// OnDeviceTableMerged, and its columns match the output of that method's INSERT ... SELECT
    /// statements.
    /// </summary>
    public class TableDefinition_tbl_GEO_ElementRect_v2 : TableDefinition_tbl_GEO_ElementRect
    {

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.None;
        }

        protected override void CreateColumnObjects()
        {
            // ElementID is the primary key, so the rebuild must produce at most one row per
            // element.
            AddColumn("ElementID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("MinX", "int", ColumnNull.NotNull);
            AddColumn("MinY", "int", ColumnNull.NotNull);
            AddColumn("MaxX", "int", ColumnNull.NotNull);
            AddColumn("MaxY", "int", ColumnNull.NotNull);
            AddColumn("ElementImageID", "int", ColumnNull.NotNull);
            AddColumn("CalibrationCount", "int", ColumnNull.NotNull);
        }

        /// <summary>
        /// Rebuilds tbl_GEO_ElementRect from scratch in four SQL steps: clear the table, insert
        /// leaf bounding boxes, remove parent rows that slipped in, then insert the outer bounds of
        /// deep-zoom elements. The steps run in this order because step three adds parent rows that
        /// step two would otherwise delete. progressDelegate is not used here.
        /// </summary>
        public override void OnDeviceTableMerged(BRANELOR.Data.DBConnection destinationConnection, Definitions.ProgressPercentDelegate progressDelegate)
        {
            BRANELOR.Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "tbl_GEO_ElementRect.OnDeviceTableMerged():Start");//Logging this as it seems to be a function of the database that is slow. Information will help to debug.

            // Emptying the table first makes the rebuild start clean each time. Without it, rows
            // from an earlier merge would stay and collide with the ElementID primary key.
            destinationConnection.ExecuteCommand("DELETE FROM tbL_GEO_ElementRect");

            // Step one: for each tree row whose parent element has an image with a DeepZoomURI,
            // the child's calibration points are grouped by child ElementID into a bounding box on
            // the parent's image. Rows where ElementID equals ParentID are skipped. For example,
            // points (10,40), (30,20) and (25,50) give MinX 10, MinY 20, MaxX 30, MaxY 50.
            // CalibrationCount comes from a separate subquery, so repeated joined rows for one
            // element do not inflate it; here it is 3.
            destinationConnection.ExecuteCommand(@"
                --Looks for any leaf-node elements that have ancestors that have the deepzoomiuri - Part 1.
                INSERT INTO tbl_GEO_ElementRect ( 
                    ElementID,
                    MinX,
                    MinY,
                    MaxX,
                    MaxY,
                    ElementImageID,
                    CalibrationCount 
                ) 
                SELECT tbl_GEO_ElementTree.ElementID,
                       Min( PositionX )  MinX,
                       Min( PositionY )  MinY,
                       Max( PositionX )  MaxX,
                       Max( PositionY )  MaxY,
                       tbl_GEO_ElementImage.ElementImageID,
                       ( 
                           SELECT Count( * ) AS CalibrationCount
                             FROM tbl_GEO_ElementCalibration
                            WHERE elementID = tbl_GEO_ElementTree.ElementID 
                       ) 
                       AS CalibrationCount
                  FROM 
                       tbl_GEO_ElementCalibration, 
                       tbl_GEO_ElementTree, 
                       tbl_GEO_Element, 
                       tbl_GEO_ElementImage
                WHERE 
                       tbl_GEO_ElementCalibration.ElementID = tbl_GEO_ElementTree.ElementID AND 
                       tbl_GEO_ElementTree.ParentID = tbl_GEO_Element.ElementID AND 
                       tbl_GEO_Element.ElementImageID = tbl_GEO_ElementImage.ElementImageID AND
                       tbl_GEO_ElementTree.ElementID <> tbl_GEO_ElementTree.ParentID AND
                       tbl_GEO_ElementImage.DeepZoomURI IS NOT NULL
                GROUP BY 
                       tbl_GEO_ElementTree.ElementID;
            ");

            // Step two: deletes rect rows whose ElementID is the ParentID of an element with
            // ElementTypeID 1. This must come before step three, or it would also remove the
            // parent rows that step three inserts on purpose.
            destinationConnection.ExecuteCommand(@"
                --Looks for any leaf-node elements that have ancestors that have the deepzoomiuri - Part 2 (Some non-leaf elements crept in the last query)
                DELETE FROM tbL_GEO_ElementRect WHERE ElementID IN (SELECT ParentID FROM tbl_GEO_Element WHERE ElementTypeID = 1);
            ");

            // Step three unions two queries. The first gives a deep-zoom element E a box around
            // the calibration points of its direct children, keeping only children whose
            // CalibratedElementImageID equals E's ElementImageID. The second does the same one
            // level down: grandchildren calibrated on E's image give a box to the middle element.
            // For example, two children of E calibrated on E's image at (10,40) and (30,20) give E
            // a box of 10,20 to 30,40. CalibrationCount counts the calibrations of the element
            // that receives the box, not those of its descendants. NOT NULL here is SQLite's
            // postfix form of IS NOT NULL. UNION drops only fully identical rows.
            destinationConnection.ExecuteCommand(@"
                --Looks for outer bounds of elements which have a deepzoom image (top level - 00)
                INSERT INTO tbl_GEO_ElementRect ( 
                    ElementID,
                    MinX,
                    MinY,
                    MaxX,
                    MaxY,
                    ElementImageID,
                    CalibrationCount 
                ) 
                SELECT tbl_GEO_Element.ElementID,
                       Min( PositionX )  MinX,
                       Min( PositionY )  MinY,
                       Max( PositionX )  MaxX,
                       Max( PositionY )  MaxY,
                       tbl_GEO_ElementImage.ElementImageID,
                       ( 
                           SELECT Count( * ) AS CalibrationCount
                             FROM tbl_GEO_ElementCalibration
                            WHERE elementID = tbl_GEO_Element.ElementID 
                       ) 
                       AS CalibrationCount
                  FROM 
                       tbl_GEO_ElementCalibration, 
                       tbl_GEO_ElementTree, 
                       tbl_GEO_Element, 
                       tbl_GEO_Element EL1, 
                       tbl_GEO_ElementImage
                WHERE 
                       tbl_GEO_ElementCalibration.ElementID = tbl_GEO_ElementTree.ElementID AND
                       tbl_GEO_ElementTree.ParentID = tbl_GEO_Element.ElementID AND
                       tbl_GEO_Element.ElementImageID = tbl_GEO_ElementImage.ElementImageID AND
                       tbl_GEO_ElementTree.ElementID <> tbl_GEO_ElementTree.ParentID AND
                       tbl_GEO_ElementImage.DeepZoomURI NOT NULL AND
                       tbl_GEO_ElementCalibration.ElementID = EL1.ElementID AND
                       EL1.CalibratedElementImageID = tbl_GEO_Element.ElementImageID
                GROUP BY 
                       tbl_GEO_Element.ElementID
                UNION
                SELECT ELTree2.ElementID,
                       Min( PositionX )  MinX,
                       Min( PositionY )  MinY,
                       Max( PositionX )  MaxX,
                       Max( PositionY )  MaxY,
                       tbl_GEO_ElementImage.ElementImageID,
                       ( 
                           SELECT Count( * ) AS CalibrationCount
                             FROM tbl_GEO_ElementCalibration
                            WHERE elementID = ELTree2.ElementID 
                       ) 
                       AS CalibrationCount
                  FROM tbl_GEO_ElementCalibration, 
                       tbl_GEO_ElementTree ELTree1, 
                       tbl_GEO_ElementTree ELTree2, 
                       tbl_GEO_Element, 
                       tbl_GEO_Element EL1, 
                       tbl_GEO_ElementImage
                WHERE 
                       tbl_GEO_ElementCalibration.ElementID = ELTree1.ElementID AND
                       ELTree1.ParentID = ELTree2.ElementID AND
                       ELTree2.ParentID = tbl_GEO_Element.ElementID AND
                       tbl_GEO_Element.ElementImageID = tbl_GEO_ElementImage.ElementImageID AND
                       ELTree1.ElementID <> ELTree1.ParentID AND
                       ELTree2.ElementID <> ELTree2.ParentID AND
                       tbl_GEO_ElementImage.DeepZoomURI NOT NULL AND
                       tbl_GEO_ElementCalibration.ElementID = EL1.ElementID AND
                       EL1.CalibratedElementImageID = tbl_GEO_Element.ElementImageID
                GROUP BY 
                       ELTree2.ElementID;
                ");

            // The matching Finished entry lets the log show how long the rebuild took.
            BRANELOR.Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "tbl_GEO_ElementRect.OnDeviceTableMerged():Finished");
        }

    }

    /// <summary>
    /// ElementTree definition: rows pair an ElementID with a ParentID and a Level, keyed by a
    /// bigint StampedElementTreeID. The rect rebuild skips rows that pair an element with itself.
    /// </summary>
    public class TableDefinition_tbl_GEO_ElementTree_v2 : TableDefinition_tbl_GEO_ElementTree
    {
        public override string GetTableName()
        {
            return "tbl_GEO_ElementTree";
        }

        public override SyncOptions GetSyncOptions()
        {
            // These are the same flags as the element table, so tree rows go both ways with
            // dirty-flag tracking.
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("StampedElementTreeID", "bigint", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ElementID", "int", ColumnNull.NotNull);
            AddColumn("ParentID", "int", ColumnNull.NotNull);
            AddColumn("Level", "int");

            AddDirtyFlagColumn();
            AddSyncUTCColumn();

        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // The composite index on ElementID then ParentID is built for both engines. It serves
            // the rect rebuild's joins, which match on ElementID and then follow ParentID.
            idxDefs.Add(new IndexDefinition("Ixtbl_GEO_ElementTree_ElementID_ParentID", "ElementID, ParentID", DbEngineType.Both));

            return idxDefs;
        }

        /// <summary>
        /// Returns bigint, matching the device's StampedElementTreeID column.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "bigint";
        }
    }

    /// <summary>
    /// AuditLog definition: upload only, and rows are deleted after upload, so the device keeps
    /// each entry only until it is sent.
    /// </summary>
    public class TableDefinition_tbl_LOG_AuditLog_v1 : TableDefinition_tbl_LOG_AuditLog
    {
        public override string GetTableName()
        {
            return "tbl_LOG_AuditLog";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.DeleteAfterUpload;
        }

        /// <summary>
        /// There is no AddLastModifiedColumn here. The override below names DateChanged as the
        /// last-modified column instead.
        /// </summary>
        protected override void CreateColumnObjects()
        {
            AddColumn("AuditLogID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("OwnerID", "nvarchar(20)");
            AddColumn("OwnerTypeID", "int");
            AddColumn("UserID", "int");
            AddColumn("DateChanged", "datetime");
            AddColumn("ActionDesc", "nvarchar(50)");
            AddColumn("DeviceID", "int");

            AddDirtyFlagColumn();
        }

        /// <summary>
        /// Points the device last-modified lookup at DateChanged, which the
        /// OverwriteServerByTimestamp flag of this table relies on.
        /// </summary>
        public override string GetDeviceLastModifedColumnName()
        {
            return "DateChanged";
        }
    }

    /// <summary>
    /// AuditLogDetail definition: upload-only field changes, linked to an audit log row through an
    /// AuditLogID of the same nvarchar(20) type. The table has no date column, and its options use
    /// OverwriteServerAlways instead of the timestamp flag.
    /// </summary>
    public class TableDefinition_tbl_LOG_AuditLogDetail_v1 : TableDefinition_tbl_LOG_AuditLogDetail
    {
        public override string GetTableName()
        {
            return "tbl_LOG_AuditLogDetail";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways | SyncOptions.DeleteAfterUpload;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("AuditLogDetailID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("AuditLogID", "nvarchar(20)");
            AddColumn("FieldName", "nvarchar(50)");
            AddColumn("NewData", "nvarchar(500)");
            AddColumn("OldData", "nvarchar(500)");
            AddDirtyFlagColumn();
        }
    }

    /// <summary>
    /// Logins definition: upload only and deleted after upload. ResetChangeDetection also prunes
    /// the table down to each user's latest login.
    /// </summary>
    public class TableDefinition_tbl_LOG_Logins_v1 : TableDefinition_tbl_LOG_Logins
    {
        public override string GetTableName()
        {
            return "tbl_LOG_Logins";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways | SyncOptions.DeleteAfterUpload;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("LoginsID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("UserID", "int");
            AddColumn("Successfull", "bit");
            AddColumn("DeviceID", "int");
            AddColumn("ProjectID", "int");
            AddColumn("StartTime", "datetime");
            AddColumn("FinishTime", "datetime");

            AddDirtyFlagColumn();
        }

        /// <summary>
        /// First removes all but each user's latest login, then clears dirty flags on the rows that
        /// remain, so the pruned rows never need their flags reset.
        /// </summary>
        public override void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
            RemoveLoginsKeepingLastLoginForMruList(connection);

            ClearDirtyFlagsForResetChangeDetection(connection);
        }

        /// <summary>
        /// The LEFT JOIN pairs each login L1 with any later login L2 by the same user. Rows with no
        /// later match, where L2.LoginsID IS NULL, are kept. For example, if user 5 logged in at
        /// 09:00, 12:00 and 17:00, only the 17:00 row has no later match and survives. If two
        /// logins share the latest StartTime, both are kept. Rows with a NULL UserID or NULL
        /// StartTime never match a later row, so they are always kept.
        /// </summary>
        private static void RemoveLoginsKeepingLastLoginForMruList(BRANELOR.Data.DBConnection connection)
        {
            //This sql delete statement is designed to delete all login records except the last login, for the purpose of optimisation
            //and avoiding data duplication.
            string sql = @"
                    DELETE FROM tbl_LOG_Logins WHERE LoginsID NOT IN
                    (--Last login record, by user
                      SELECT L1.LoginsID FROM tbl_LOG_Logins L1
                      LEFT JOIN tbl_LOG_Logins L2 ON L1.UserID = L2.UserID and L2.StartTime > L1.StartTime
                      WHERE L2.LoginsID IS NULL
                    )";

            connection.ExecuteCommand(sql);
        }
    }

    /// <summary>
    /// Media definition: downloaded and uploaded, with dirty-flag tracking and
    /// OverwriteServerAlways. It has no UTC flag and no sync UTC column.
    /// </summary>
    public class TableDefinition_tbl_MDA_Media_v2 : TableDefinition_tbl_MDA_Media
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("MediaID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("OwnerID", "nvarchar(20)");
            AddColumn("DateRecorded", "datetime");
            // The image type holds the binary media content itself.
            AddColumn("Media", "image");
            AddColumn("Comments", "nvarchar(1000)");
            AddColumn("MediaTypeID", "int");
            AddColumn("ProjectID", "int");
            AddDirtyFlagColumn();
        }

        /// <summary>
        /// The DRC key type is varchar(20), while the device column is nvarchar(20).
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        /// <summary>
        /// DateRecorded serves as the device last-modified column, since this table has no
        /// last-modified helper column.
        /// </summary>
        public override string GetDeviceLastModifedColumnName()
        {
            return "DateRecorded";
        }
    }

    /// <summary>
    /// Organisation definition: download only. The primary key is ProjectOrganisationTreeID, not
    /// OrganisationID, so one OrganisationID can appear in several rows.
    /// </summary>
    public class TableDefinition_tbl_ORG_Organisation_v2 : TableDefinition_tbl_ORG_Organisation
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("OrganisationID", "int", ColumnNull.NotNull);
            AddColumn("NAME", "nvarchar(100)");
            AddColumn("ProjectOrganisationTreeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ParentID", "int");
            AddColumn("Active", "bit");
            AddColumn("Email", "nvarchar(255)", ColumnNull.AllowNull);
        }

        /// <summary>
        /// All three indexes are for SQLCe only and use bracketed, ascending column syntax,
        /// including a separate index on the non-unique OrganisationID.
        /// </summary>
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indexDefinitions = new List<IndexDefinition>();
            indexDefinitions.Add(new IndexDefinition("ixtbl_ORG_Organisation_ParentID", "[ParentID] ASC", DbEngineType.SQLCe));

            indexDefinitions.Add(new IndexDefinition("ixtbl_ORG_Organisation_ProjectOrganisationTreeID", "[ProjectOrganisationTreeID] ASC", DbEngineType.SQLCe));

            indexDefinitions.Add(new IndexDefinition("ixtbl_ORG_Organisation_OrganisationID", "OrganisationID ASC", DbEngineType.SQLCe));

            return indexDefinitions;
        }
    }

    /// <summary>
    /// Package definition: download only. Trades is a free-text column of up to 4000 characters,
    /// kept alongside the separate tbl_ORG_PackageTrade rows.
    /// </summary>
    public class TableDefinition_tbl_ORG_Package_v1 : TableDefinition_tbl_ORG_Package
    {
        public override string GetTableName()
        {
            return "tbl_ORG_Package";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("PackageID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("IssuedToOrganisationID", "int");
            AddColumn("Description", "nvarchar(100)");
            AddColumn("ParentID", "int");
            AddColumn("OrganisationID", "int");
            AddColumn("ResolutionPeriod", "int");
            AddColumn("ElementID", "int");
            AddColumn("Trades", "nvarchar(4000)");
            AddColumn("Active", "bit");
        }

        /// <summary>
        /// There are four single-column SQLCe indexes, including one on the Active bit column.
        /// </summary>
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();
            idxDefs.Add(new IndexDefinition("ixtbl_ORG_Package_OrganisationID", "[OrganisationID] ASC", DbEngineType.SQLCe));

            idxDefs.Add(new IndexDefinition("ixtbl_ORG_Package_ParentID", "[ParentID] ASC", DbEngineType.SQLCe));

            idxDefs.Add(new IndexDefinition("ixtbl_ORG_Package_IssuedToOrganisationID", "[IssuedToOrganisationID] ASC", DbEngineType.SQLCe));

            idxDefs.Add(new IndexDefinition("ixtbl_ORG_Package_Active", "[Active] ASC", DbEngineType.SQLCe));
            return idxDefs;
        }
    }

    /// <summary>
    /// PackageTrade definition: download-only rows pairing a PackageID with a TradeID, both
    /// NotNull.
    /// </summary>
    public class TableDefinition_tbl_ORG_PackageTrade_v1 : TableDefinition_tbl_ORG_PackageTrade
    {
        public override string GetTableName()
        {
            return "tbl_ORG_PackageTrade";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("PackageTradeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("PackageID", "int", ColumnNull.NotNull);
            AddColumn("TradeID", "int", ColumnNull.NotNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();
            // The composite index puts PackageID first, so lookups by package alone can use it
            // too.
            idxDefs.Add(new IndexDefinition("Ixtbl_ORG_PackageTrade_PackageID_TradeID", "PackageID, TradeID", DbEngineType.SQLCe));
            return idxDefs;
        }
    }

    /// <summary>
    /// Person definition: downloaded and uploaded, with dirty-flag tracking, keyed by an
    /// nvarchar(20) PersonID.
    /// </summary>
    public class TableDefinition_tbl_ORG_Person_v3 : TableDefinition_tbl_ORG_Person
    {
        public override string GetTableName()
        {
            return "tbl_ORG_Person";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("PersonID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Forename", "nvarchar(50)");
            AddColumn("Surname", "nvarchar(50)");
            AddColumn("JobTitle", "nvarchar(50)");
            AddColumn("OrganisationID", "int");
            AddColumn("ProjectOnly", "bit");
            // Email uses an AddColumn overload with three boolean arguments instead of ColumnNull
            // and ColumnPKDefinition values.
            AddColumn("Email", "nvarchar(255)", true, false, false);
            // AddColumn returns an object whose AddDefault sets a default of true on this nullable
            // column.
            AddColumn("Active", "bit", ColumnNull.AllowNull).AddDefault(true);
            AddDirtyFlagColumn();

        }

        /// <summary>
        /// The DRC key type is varchar(20), while the device PersonID is nvarchar(20).
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();
            idxDefs.Add(new IndexDefinition("ixtbl_ORG_Person_OrganisationID", "OrganisationID", DbEngineType.SQLCe));
            return idxDefs;
        }
    }

    /// <summary>
    /// Trade definition: download-only lookup rows of TradeID, Description and Active.
    /// </summary>
    public class TableDefinition_tbl_ORG_Trade_v1 : TableDefinition_tbl_ORG_Trade
    {
        public override string GetTableName()
        {
            return "tbl_ORG_Trade";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("TradeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("Active", "bit");
        }
    }

    /// <summary>
    /// ElementProcess definition: download only. It links ProcessID to ElementID and carries a
    /// last-modified column.
    /// </summary>
    public class TableDefinition_tbl_PRJ_ElementProcess_v1 : TableDefinition_tbl_PRJ_ElementProcess
    {

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("ElementProcessID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ProcessID", "int", ColumnNull.NotNull);
            AddColumn("ElementID", "int", ColumnNull.NotNull);
            AddLastModifiedColumn();
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // The ElementID index is built for both engines, unlike the SQLCe-only indexes of the
            // organisation tables.
            idxDefs.Add(new IndexDefinition("Ixtbl_PRJ_ElementProcessElementID", "ElementID", DbEngineType.Both));

            return idxDefs;
        }


    }

    /// <summary>
    /// Project definition: download only, with no indexes beyond its ProjectID primary key.
    /// </summary>
    public class TableDefinition_tbl_PRJ_Project_v1 : TableDefinition_tbl_PRJ_Project
    {
        public override string GetTableName()
        {
            return "tbl_PRJ_Project";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("ProjectID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("OrganisationID", "int");
            AddColumn("Name", "nvarchar(100)");
            AddColumn("ProjectNo", "nvarchar(50)");
            AddColumn("ProjectTypeID", "int");
            AddColumn("Notes", "nvarchar(1000)");
            AddColumn("ResolutionPeriod", "int");
            AddColumn("ImagesConfiguredForHiResDevices", "bit");
        }
    }

    /// <summary>
    /// ProjectPerson definition: downloaded and uploaded, with dirty-flag tracking. Each row links
    /// a PersonID to a ProjectID, and Active defaults to true.
    /// </summary>
    public class TableDefinition_tbl_PRJ_ProjectPerson_v4 : TableDefinition_tbl_PRJ_ProjectPerson
    {
        public override string GetTableName()
        {
            return "tbl_PRJ_ProjectPerson";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("DeviceProjectPersonID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("PersonID", "nvarchar(20)", ColumnNull.NotNull);
            AddColumn("ProjectID", "int", ColumnNull.NotNull);
            AddColumn("ProjectOrganisationTreeID", "int");
            AddColumn("Active", "bit", ColumnNull.AllowNull).AddDefault(true);
            AddDirtyFlagColumn();
        }

        /// <summary>
        /// The DRC key type is varchar(30), wider than the device's nvarchar(20)
        /// DeviceProjectPersonID.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(30)";
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();
            idxDefs.Add(new IndexDefinition("idx_tbl_PRJ_ProjectPerson_ProjectOrganisationTreeID", "ProjectOrganisationTreeID", DbEngineType.SQLCe));

            // The composite SQLCe index covers lookups by PersonID alone and by PersonID with
            // ProjectID.
            idxDefs.Add(new IndexDefinition("Ixtbl_PRJ_ProjectPerson_PersonID_ProjectID", "PersonID, ProjectID", DbEngineType.SQLCe));

            return idxDefs;
        }
    }

    /// <summary>
    /// TaskTypeFields definition: download only, with a composite primary key of TaskTypeID and
    /// FieldNameID, since both columns are marked PrimaryKey.
    /// </summary>
    public class TableDefinition_tbl_PRJ_TaskTypeFields_v1 : TableDefinition_tbl_PRJ_TaskTypeFields
    {
        public override string GetTableName()
        {
            return "tbl_PRJ_TaskTypeFields";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("TaskTypeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("FieldNameID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("FieldName", "nvarchar(100)", ColumnNull.NotNull);
            AddColumn("Required", "bit");
        }

        /// <summary>
        /// Returns char(41) as the DRC key type for this table's composite key.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "char(41)";
        }
    }
}
