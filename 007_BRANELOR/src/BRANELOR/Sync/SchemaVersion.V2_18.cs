/*
 * Supplies the table-definition set for 2.18 releases. It is reached by reflection through the
 * name GetTableClassesV2_18_x_x and called directly by CheckSchemaDefinitionsExist. Its 81 entries
 * match the 2.17 list one for one except the user table, so moving between these two versions adds
 * one definition type and drops one. The 2.19 list is eight entries shorter in the master part and
 * keeps the same 18 device-stored tables.
 */
using System.Collections.Generic;
using FieldViewSync.Client;

namespace BRANELOR.Sync {
    public partial class SchemaVersion {

        /// <summary>
        /// Each call yields a fresh list whose Table objects start with unset priorities, so
        /// sorting one result does not affect another. Entries come back in insertion order; only a
        /// non-null comparer in GetOrderedTableClasses changes that.
        /// </summary>
        public static List<Table> GetTableClassesV2_18_x_x(DbEngineType dbEngineType) {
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
            // Still FormTemplate_v7, as in the 2.17 list; the 2.20 list is where v8 takes its
            // place.
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v7)));
            // FormTemplateElementClass_v1 last appears among these version lists here, so
            // GetOldTableClasses from 2.18 to 2.19 includes it.
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplateElementClass_v1)));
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
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            // ExceptionLog_v1 is another of the eight types that the 2.19 list does not carry.
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_ExceptionLog_v1)));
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
            // SEC_User_v4 stands where the 2.17 list has v3, so GetNewTableClasses from 2.17 to
            // 2.18 returns just this type. v4 stays through the 2.24 list.
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            // Shortcut_v1 also drops out from 2.19 on, so setting is followed directly by
            // message-read there.
            table_list.Add(new Table(typeof(TableDefinition_tbl_SHC_Shortcut_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            // LibraryTaskIndex_v1 and ProcessTaskTypeInfo_v1, three entries down, are both absent
            // from the 2.19 list.
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_LibraryTaskIndex_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTaskTypeInfo_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            // These three WKF distribution entries complete the eight types that a 2.18 to 2.19
            // diff reports as old.
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_DistributionList_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_DistributionListRecipients_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowDistribution_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            // 63rd and last master entry. Sort reorders the whole list, so once sorted, tables on
            // either side of the comment below can interleave.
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
            // End of the device block, identical entry for entry to the one in the 2.17 list.
            table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            // Returned unsorted; a caller that needs a sync-phase order passes a comparer to
            // GetOrderedTableClasses.
            return table_list;
        }
    }
}
