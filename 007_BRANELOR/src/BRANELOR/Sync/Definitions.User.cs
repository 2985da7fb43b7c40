/*
 * Gives each table a processing-group number for three sync stages: server change detection,
 * device merge and server merge. Each class is abstract and exposes its numbers only through
 * static methods, which callers reach through the class name. In the first region all three
 * numbers are constants; change detection and device merge are 1 throughout. Later classes compute
 * their change-detection group as one more than that of a table they reference, so their numbers
 * follow when the referenced number changes. The workflow signature also derives its server-merge
 * group from two other tables.
 */
using System;
using System.Linq;

using System.Reflection.Emit;

using BRANELOR.Sync;

using BRANELOR.Data;

namespace BRANELOR.Sync
{
    #region Group 1 

    /// <summary>
    /// As with every class in this region, change detection and device merge return 1; only the
    /// server-merge number differs per table, here 17.
    /// </summary>
    public abstract class TableDefinition_tbl_SEC_UserRole : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 17;
        }
    }

    public abstract class TableDefinition_tbl_SET_Setting : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // At 6, settings have the smallest server-merge number above 1 in this file.
            return 6;
        }
    }

    public abstract class TableDefinition_tbl_SHC_Shortcut : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 22;
        }
    }

    public abstract class TableDefinition_tbl_SYS_Message : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // Message uses 59 and MessageRead 60; the gap of one is written as two constants, so
            // changing one does not move the other.
            return 59;
        }
    }

    public abstract class TableDefinition_tbl_SYS_MessageRead : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 60;
        }
    }

    /// <summary>
    /// Tally returns 1 for all three stages, as do FilterTile and TaskSCurve.
    /// </summary>
    public abstract class TableDefinition_tbl_SYS_Tally : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }
    }

    public abstract class TableDefinition_tbl_TMP_Grid : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // At 66, the grid has the highest constant server-merge number in this file.
            return 66;
        }
    }

    /// <summary>
    /// FilterTileDetail computes its change-detection group from the 1 returned here, giving 2.
    /// </summary>
    public abstract class TableDefinition_tbl_TIL_FilterTile : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }
    }

    public abstract class TableDefinition_tbl_TSK_Cause : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 23;
        }
    }

    public abstract class TableDefinition_tbl_TSK_LibraryTask : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 52;
        }
    }

    public abstract class TableDefinition_tbl_TSK_LibraryTaskIndex : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // The library task index merges on the server at 31, well before the library task
            // itself at 52.
            return 31;
        }
    }

    public abstract class TableDefinition_tbl_TSK_Priority : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 24;
        }
    }

    public abstract class TableDefinition_tbl_TSK_Process : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // The process tables use 48 for Process, 49 for ProcessTree and 50 for both
            // ProcessTaskTypeInfo and ProcessTemplate, so two tables share 50.
            return 48;
        }
    }

    public abstract class TableDefinition_tbl_TSK_ProcessTasks : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 53;
        }
    }

    public abstract class TableDefinition_tbl_TSK_ProcessTaskTypeInfo : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 50;
        }
    }

    public abstract class TableDefinition_tbl_TSK_ProcessTemplate : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 50;
        }
    }

    public abstract class TableDefinition_tbl_TSK_ProcessTree : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 49;
        }
    }

    public abstract class TableDefinition_tbl_TSK_ProcessWorkFlow : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // WorkFlowSignature reads this 43 when it computes its server-merge group.
            return 43;
        }
    }

    public abstract class TableDefinition_tbl_TSK_Score : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 25;
        }
    }

    public abstract class TableDefinition_tbl_TSK_Task : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            // WorkFlow's change-detection group takes this 1 as one of its four inputs.
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 51;
        }
    }

    public abstract class TableDefinition_tbl_TSK_TaskSCurve : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }
    }

    public abstract class TableDefinition_tbl_TSK_TaskType : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 27;
        }
    }

    public abstract class TableDefinition_tbl_WKF_DistributionList : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // The distribution list merges at 58, one after its recipients at 57.
            return 58;
        }
    }

    public abstract class TableDefinition_tbl_WKF_DistributionListRecipients : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 57;
        }
    }

    public abstract class TableDefinition_tbl_WKF_WorkFlowDistribution : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 54;
        }
    }

    public abstract class TableDefinition_tbl_WKF_WorkFlowTemplate : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // Template 55 and template detail 56 are separate constants, while the detail's
            // change-detection group is derived from this class's value.
            return 55;
        }
    }

    #endregion

    #region Group 2

    public abstract class TableDefinition_tbl_TIL_FilterTileDetail : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            // FilterTile returns 1, so this gives 2 and keeps the detail one higher than its
            // parent. Device merge and server merge stay at 1.
            return TableDefinition_tbl_TIL_FilterTile.GetProcessingGroupForServerChangeDetect() + 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }
    }

    public abstract class TableDefinition_tbl_TSK_TaskUsage : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            // Returns one more than the GEO element table's change-detection group, whatever that
            // group is.
            return TableDefinition_tbl_GEO_Element.GetProcessingGroupForServerChangeDetect() + 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 63;
        }
    }

    public abstract class TableDefinition_tbl_WKF_WorkFlowTemplateDetail : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            // WorkFlowTemplate returns 1, so this gives 2. WorkFlow in turn reads this value.
            return TableDefinition_tbl_WKF_WorkFlowTemplate.GetProcessingGroupForServerChangeDetect() + 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            return 56;
        }
    }
    #endregion

    public abstract class TableDefinition_tbl_WKF_WorkFlowSignature : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            // Builds on WorkFlow's computed group, which itself depends on WorkFlowTemplateDetail
            // and WorkFlowTemplate, so a change at any step of that chain shifts this result.
            return TableDefinition_tbl_WKF_WorkFlow.GetProcessingGroupForServerChangeDetect() + 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        /// <summary>
        /// Math.Max(41, 43) + 1 = 44, one above the later of the workflow and process-workflow
        /// server-merge groups. The calls here are class-qualified, so the new modifier does not
        /// change which methods they reach.
        /// </summary>
        public static new int GetProcessingGroupForServerMerge()
        {
            return Math.Max(TableDefinition_tbl_WKF_WorkFlow.GetProcessingGroupForServerMerge(), TableDefinition_tbl_TSK_ProcessWorkFlow.GetProcessingGroupForServerMerge()) + 1;
        }
    }

    public abstract class TableDefinition_tbl_WKF_WorkFlow : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            // Adds one to TableDefinitionDeviceObretia.Max over four groups. Of these, Task gives
            // 1 and WorkFlowTemplateDetail gives 2, and the other two come from the form and GEO
            // element definitions. The value is recomputed on every call.
            return TableDefinitionDeviceObretia.Max(TableDefinition_tbl_FRM_Form.GetProcessingGroupForServerChangeDetect(), TableDefinition_tbl_GEO_Element.GetProcessingGroupForServerChangeDetect(), TableDefinition_tbl_TSK_Task.GetProcessingGroupForServerChangeDetect(), TableDefinition_tbl_WKF_WorkFlowTemplateDetail.GetProcessingGroupForServerChangeDetect()) + 1;
        }
        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }
        public static int GetProcessingGroupForServerMerge()
        {
            // A constant 41, read by WorkFlowSignature together with ProcessWorkFlow's 43.
            return 41;
        }
    }
}
