/*
 * Supplies the 2.19 table-definition set through GetTableClassesV2_19_x_x, the name
 * GetOrderedTableClasses builds for any 2.19 version string. It has 73 entries, 55 master and 18
 * device-stored, eight fewer than the 2.18 list. The dropped types are the form element class,
 * exception log, shortcut, library task index, process task type info and three WKF distribution
 * tables. No type is added relative to 2.18, so GetNewTableClasses from 2.18 to 2.19 returns an
 * empty list.
 */
using System.Collections.Generic;
using FieldViewSync.Client;

namespace BRANELOR.Sync {
    public partial class SchemaVersion {

        /// <summary>
        /// Builds fresh Table objects on each call, so priorities cached while sorting one call's
        /// list are not reused by another. The method stays public static for the reflective lookup
        /// to bind it.
        /// </summary>
        public static List<Table> GetTableClassesV2_19_x_x(DbEngineType dbEngineType) {
            List<Table> table_list = new List<Table>();

            table_list.Add(new Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // FormTemplate_v7 is followed directly by the template tree, because the element class
            // entry that the 2.18 list has at this point is not in this set. This is the last list
            // that uses v7.
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v7)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            // The exception log table that the 2.18 list places between these two entries is not
            // included here.
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_RightRole_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            // In the 2.18 list the shortcut table sits between setting and message-read; here the
            // two are adjacent.
            table_list.Add(new Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            // LibraryTask_v1 is followed directly by priority, without the library task index
            // entry.
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            // Process_v1 precedes the process tree directly, since process task type info is not
            // in this set.
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            // Task type is followed by the workflow entries; the three WKF distribution tables of
            // the 2.18 list are not here.
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            // Ends 55 master entries, the smallest master block among these versions.
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));
            // Below here are non master tables which are downloaded and stored on the device.
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            // The 18 device-stored entries are the same as in the 2.17 and 2.18 lists, so none of
            // the eight dropped types came from that block.
            table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            // The caller receives this list in insertion order unless it sorts it.
            return table_list;
        }
    }
}
