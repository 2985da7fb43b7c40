using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using FieldViewSync.Core;
using FieldViewSync.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BRANELOR.Sync
{
    public partial class SchemaVersion
    {
        /// <summary>
        /// Pairs one table-definition type with three sort keys, one per processing pass. The keys
        /// start at -1 and are filled on first use by the matching comparison method, so List.Sort
        /// changes the state of a Table instance while it runs. Every list builder in SchemaVersion
        /// creates new Table objects on each call, so the cache lasts only as long as that one
        /// list. Within one sort, reflection therefore runs at most once per table and pass.
        /// </summary>
        public class Table
        {
            /// <summary>
            /// The table-definition type this entry stands for. The comparisons read its Name to
            /// break ties and call static methods on its base type, so it must be non-null before
            /// any comparison runs. Only ToString tolerates a null value here.
            /// </summary>
            public Type _tableClass;
            /// <summary>
            /// Cached group for the ServerMerge pass, where -1 means not yet read.
            /// ServerMergeProcessingOrder fills it by ref through AppyOrder, so the value stays on
            /// this instance for the rest of the sort.
            /// </summary>
            public int _serverMergePriority;
            /// <summary>
            /// Cached group for the ServerChangeDetect pass, where -1 means not yet read. Only
            /// ServerChangeDetectProcessingOrder writes it, through AppyOrder.
            /// </summary>
            public int _serverChangeDetectPriority;
            /// <summary>
            /// Cached group for the DeviceMerge pass, where -1 means not yet read. Only
            /// DeviceMergeProcessingOrder writes it, through AppyOrder.
            /// </summary>
            public int _deviceMergePriority;

            /// <summary>
            /// Stores the type and marks all three priorities as unread. No reflection happens
            /// here, so a type without the GetProcessingGroupFor methods is accepted without
            /// complaint. It fails only if a list holding it is sorted with a comparison that needs
            /// the missing method.
            /// </summary>
            public Table(Type tableClass)
            {
                _tableClass = tableClass;
                // The value -1 is the unread marker that AppyOrder tests for. A priority set to
                // any other value before a sort is treated as already cached and is never looked
                // up.
                _serverMergePriority = -1;
                _serverChangeDetectPriority = -1;
                _deviceMergePriority = -1;
            }

            /// <summary>
            /// base.ToString() yields the nested type's full name. The result reads
            /// "BRANELOR.Sync.SchemaVersion+Table:" followed by the table class's full name, or
            /// nothing after the colon when the class is null.
            /// </summary>
            public override string ToString()
            {
                return base.ToString() + ":" + this._tableClass?.ToString();
            }

            /// <summary>
            /// Fills one priority slot on first use. The slot is passed by ref so the Table's own
            /// field is written, which is how the cache persists from one comparison to the next in
            /// a sort. A slot holding any value other than -1 is left alone, so a group method that
            /// itself returns -1 would be invoked again on every comparison. On failure, the
            /// table's callable methods are logged and the original exception is rethrown with its
            /// stack intact, which aborts the sort.
            /// </summary>
            private static void AppyOrder(Table table, ref int order, string sortBy)
            {
                // Only -1 triggers a lookup. Zero, other negatives and positive values all count
                // as cached.
                if (order == -1)
                {
                    try
                    {
                        // Any exception from the method lookup, the invocation or the cast on the
                        // next line is caught by the same handler below.
                        var orderObject = GetOrderUsingReflection(table, sortBy);

                        // This is an unboxing cast, so the group method must return exactly int. A
                        // long, short or null return throws here and is then logged as if the
                        // method had not been found.
                        order = (int)orderObject;
                    }
                    catch (Exception)
                    {
                        // Logging comes before the rethrow, so the record of what the table class
                        // exposes is written regardless of how callers handle the exception.
                        LogReflectionError(table, sortBy);
                        // A bare throw keeps the original exception and its stack trace. List.Sort
                        // then reports it as an InvalidOperationException whose InnerException is
                        // this exception.
                        throw;
                    }
                }
            }

            /// <summary>
            /// Looks up GetProcessingGroupFor&lt;sortBy&gt; on the direct base type of the table
            /// class and invokes it as a static, parameterless method. Type.GetMethod(string)
            /// searches public members only and does not return public static methods inherited
            /// from further up the hierarchy, so the method has to be declared on that immediate
            /// base type. A missing method makes GetMethod return null, and the chained Invoke then
            /// throws NullReferenceException. Two public overloads with the name throw
            /// AmbiguousMatchException instead.
            /// </summary>
            private static object GetOrderUsingReflection(SchemaVersion.Table table, string sortBy)
            {
                // Every caller of this private method passes "ServerMerge", "ServerChangeDetect"
                // or "DeviceMerge". For example, "ServerMerge" gives
                // GetProcessingGroupForServerMerge, so the base type's method names must match
                // those spellings exactly, case included.
                string methodName = "GetProcessingGroupFor" + sortBy;
                // A null target works only for a static method. Null arguments mean the method
                // must take no parameters, otherwise Invoke throws TargetParameterCountException.
                return table._tableClass.GetTypeInfo().BaseType.GetMethod(methodName).Invoke(null /* static */, null /* params */);
            }

            /// <summary>
            /// Writes one error entry naming the method that could not be used, followed by every
            /// public static method the table class can reach. The listed methods include inherited
            /// ones, so the log shows which GetProcessingGroupFor names were actually available
            /// when the lookup failed.
            /// </summary>
            private static void LogReflectionError(SchemaVersion.Table table, string sortBy)
            {
                // The header text starts the builder. Each method signature is then appended with
                // a line terminator after it.
                StringBuilder sb = new StringBuilder("Cannot find method  GetProcessingGroupFor" + sortBy + " in " + table._tableClass.Name);
                // Public | Static | FlattenHierarchy lists the public static methods declared on
                // the class and on its base types, which covers the base type that
                // GetOrderUsingReflection searched.
                foreach (var m in table._tableClass.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
                {
                    sb.AppendLine(m.ToString());
                }
                // Logged at Error level through the framework logger. The caller rethrows
                // afterwards, so this step only records the failure and does not recover from it.
                Framework.Logger.Log(LogLevel.Error, sb.ToString());
            }

            /// <summary>
            /// Comparison for List.Sort that orders tables by their ServerMerge group, lowest
            /// first, and then by the table class's short name. Both arguments get their priority
            /// loaded lazily before the subtraction. For example, groups 2 and 5 give 2 - 5 = -3,
            /// so x sorts first, while equal groups fall through to the name comparison.
            /// GetOldTableClasses and the obsolete GetTableClasses overload both sort with this
            /// comparison.
            /// </summary>
            public static int ServerMergeProcessingOrder(SchemaVersion.Table x, SchemaVersion.Table y)
            {
                // x and y are loaded separately. When List.Sort compares an element with itself,
                // both calls hit the same field, and the second call finds it already set.
                AppyOrder(x, ref x._serverMergePriority, "ServerMerge");
                AppyOrder(y, ref y._serverMergePriority, "ServerMerge");

                // The sign of the difference is what List.Sort reads: negative puts x first,
                // positive puts y first and zero means equal.
                int res = x._serverMergePriority - y._serverMergePriority;
                // Ties are broken by name because List.Sort is not a stable sort. Without this
                // step, tables sharing a group could come out in a different relative order from
                // one run to the next.
                if (res == 0)
                {
                    // String.Compare(string, string) compares case-sensitively under the current
                    // culture. For example, TableDefinition_tbl_CMT_Comment_v2 and
                    // TableDefinition_tbl_CVA_CustomVariable_v1 first differ at M versus V, which
                    // gives a negative result, so Comment sorts before CustomVariable within the
                    // same group. Name excludes the namespace.
                    res = String.Compare(x._tableClass.Name, y._tableClass.Name);
                }

                // Returns zero only when both the group and the short type name match.
                return res;
            }

            /// <summary>
            /// Same scheme as ServerMergeProcessingOrder, but keyed on the ServerChangeDetect group
            /// and cached in _serverChangeDetectPriority. The three passes are independent, so a
            /// table can sit early in one ordering and late in another. Each comparison loads only
            /// its own priority, so sorting for one pass never invokes the other passes' group
            /// methods.
            /// </summary>
            public static int ServerChangeDetectProcessingOrder(SchemaVersion.Table x, SchemaVersion.Table y)
            {
                // Reads GetProcessingGroupForServerChangeDetect from each table's base type on
                // first use only.
                AppyOrder(x, ref x._serverChangeDetectPriority, "ServerChangeDetect");
                AppyOrder(y, ref y._serverChangeDetectPriority, "ServerChangeDetect");

                // For example, groups 4 and 4 give 0, so the name comparison below decides the
                // order.
                int res = x._serverChangeDetectPriority - y._serverChangeDetectPriority;
                if (res == 0)
                {
                    // Uses the same name tie-break as the other passes, so tables with equal
                    // groups come out in the same relative order in every pass.
                    res = String.Compare(x._tableClass.Name, y._tableClass.Name);
                }

                // Returns a negative, zero or positive value, as Comparison<T> requires.
                return res;
            }

            /// <summary>
            /// DeviceMerge ordering, built the same way from GetProcessingGroupForDeviceMerge and
            /// cached in _deviceMergePriority. No method in SchemaVersion passes it, so it takes
            /// effect only when a caller supplies it as the tableProcessingOrder argument.
            /// </summary>
            public static int DeviceMergeProcessingOrder(SchemaVersion.Table x, SchemaVersion.Table y)
            {
                // Both elements are loaded before comparing, so a reflection failure for either
                // one aborts the whole sort.
                AppyOrder(x, ref x._deviceMergePriority, "DeviceMerge");
                AppyOrder(y, ref y._deviceMergePriority, "DeviceMerge");

                // For example, DeviceMerge groups 1 and 0 give 1, so y is placed ahead of x.
                int res = x._deviceMergePriority - y._deviceMergePriority;
                if (res == 0)
                {
                    // Uses the same culture-sensitive short-name tie-break as the other two
                    // passes.
                    res = String.Compare(x._tableClass.Name, y._tableClass.Name);
                }

                return res;
            }
        }

        public const int P2D2_SYNCED_EQUIVALENT_VERSION = 15;

        /// <summary>
        /// Builds the 75-entry table list for schema 2.25.x.x, which GetOrderedTableClasses reaches
        /// as GetTableClassesV2_25_x_x. Compared with the 2.24 list, it uses SEC_User_v5 instead of
        /// SEC_User_v4 and adds SEC_UserAccount_v1, while FormTemplate stays at v9. A new list of
        /// new Table objects is returned on every call, so callers may sort or change it without
        /// affecting later calls.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_25_x_x(DbEngineType dbEngineType)
        {
            // The order of the Add calls is the order returned when GetOrderedTableClasses gets a
            // null comparison. With a comparison, the list is re-sorted and this order no longer
            // matters.
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // 2.25 still uses FormTemplate_v9, the same as 2.24. GetOldTableClasses from 2.25 to
            // 2.26 reports exactly this type, because 2.26 swaps it for v10.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v9)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            // User_v5 and the UserAccount_v1 entry after it are what separate this list from 2.24,
            // which has User_v4 and no UserAccount entry.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block of Add calls is appended after the first, so it affects position
            // only when no comparison is applied. The same fifteen types appear in this block in
            // every builder from 2.19 to 2.27.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            // ProcessTasksLite_v4 and TaskLite_v3 are the task types in the builders up to 2.27.
            // From 2.28, ProcessTasks_v5 and Task_v4 replace them.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            // These are the last three entries, the same three in the builders for 2.19 through
            // 2.27. From 2.28, ProcessTemplate moves to v2.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            // The caller owns the returned list, and nothing in SchemaVersion keeps a reference to
            // it.
            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.26.x.x. It is identical to the 2.25 list except that FormTemplate_v10
        /// replaces FormTemplate_v9, so both lists hold 75 entries. GetOldTableClasses between the
        /// two returns just that one type in each direction.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_26_x_x(DbEngineType dbEngineType)
        {
            // A new list is built on every call and nothing is cached between calls, so each
            // GetTableClasses call for 2.26 allocates 75 new Table objects.
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // FormTemplate_v10 first appears here and remains the FormTemplate type in every later
            // builder through 2.31.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.25, with the same types in the same order.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            // The closing three entries are unchanged from 2.25. ProcessTemplate is still v1 here.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.27.x.x, with 76 entries: the 2.26 list plus FormTemplateBlob_v1,
        /// inserted right after FormTemplate_v10. Nothing is removed, so GetOldTableClasses from
        /// 2.26 to 2.27 returns an empty list, while GetNewTableClasses returns only
        /// FormTemplateBlob_v1.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_27_x_x(DbEngineType dbEngineType)
        {
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            // FormTemplateBlob_v1 is new in 2.27 and present in every later builder through 2.31.
            // Its placement next to FormTemplate_v10 matters only when the list is returned
            // unsorted.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateBlob_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is the same as in 2.19 to 2.26. 2.27 is the last version that uses
            // the Lite task types in it.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            // These are the last builder entries for ProcessTasksLite_v4 and TaskLite_v3. From
            // 2.28 onward, ProcessTasks_v5 and Task_v4 take these two positions.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            // ProcessTemplate_v1 appears for the last time in this builder. The 2.28 builder and
            // later ones use ProcessTemplate_v2.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.28.x.x, still with 76 entries. Four types change against 2.27, and none
        /// are added or dropped outright: LibraryTask_v1 becomes v2, ProcessTasksLite_v4 becomes
        /// ProcessTasks_v5, TaskLite_v3 becomes Task_v4 and ProcessTemplate_v1 becomes v2.
        /// GetOldTableClasses from 2.27 to 2.28 therefore returns those four old types in
        /// ServerMerge order, and GetNewTableClasses returns their four replacements.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_28_x_x(DbEngineType dbEngineType)
        {
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateBlob_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            // LibraryTask_v2 is used from here on, while the 2.19 to 2.27 builders use
            // LibraryTask_v1.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // Thirteen of this block's fifteen types match 2.27. The two task entries below are
            // the exceptions.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            // ProcessTasks_v5 and the Task_v4 entry after it take the places held by
            // ProcessTasksLite_v4 and TaskLite_v3 in 2.19 to 2.27. Because Type identity is
            // compared, the pairs count as different tables in the version diffs.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasks_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Task_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            // ProcessTemplate_v2 replaces v1 from this version on.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.29.x.x, with 77 entries. Against 2.28, it adds MediaMetadata_v1, moves
        /// Organisation to v3 and moves UserAccount to v2. Every other entry, including the task
        /// types changed in 2.28, is carried over. GetNewTableClasses from 2.28 to 2.29 returns
        /// those three types in ServerMerge order.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_29_x_x(DbEngineType dbEngineType)
        {
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateBlob_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            // LOG_Logins_v1 is still used here. The 2.30 and 2.31 builders use LOG_Logins_v2.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            // MediaMetadata_v1 is new in 2.29 and placed after Media_v2. It stays in the 2.30 and
            // 2.31 builders.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_MediaMetadata_v1)));
            // Organisation_v3 replaces Organisation_v2 from 2.29 onward.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            // UserAccount_v2 replaces UserAccount_v1, which the 2.25 to 2.28 builders use.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is identical to the one in 2.28.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasks_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Task_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Calls every GetTableClassesV2_xx_x_x builder from 2.31 down to 2.19 and discards the
        /// results, so any exception raised while building one of those lists reaches the caller.
        /// The calls are direct rather than by reflection, so renaming or removing a builder breaks
        /// compilation here. A new version's builder is exercised only once it is added to this
        /// list. Neither the mini schema nor test-assembly schemas are touched.
        /// </summary>
        public static void CheckSchemaDefinitionsExist()
        {
            // SQLite is passed as a fixed engine value. The lists built here are never sorted, so
            // this check does not exercise the GetProcessingGroupFor methods that the comparisons
            // need.
            GetTableClassesV2_31_x_x(DbEngineType.SQLite);
            GetTableClassesV2_30_x_x(DbEngineType.SQLite);
            GetTableClassesV2_29_x_x(DbEngineType.SQLite);
            GetTableClassesV2_28_x_x(DbEngineType.SQLite);
            GetTableClassesV2_27_x_x(DbEngineType.SQLite);
            GetTableClassesV2_26_x_x(DbEngineType.SQLite);
            GetTableClassesV2_25_x_x(DbEngineType.SQLite);
            GetTableClassesV2_24_x_x(DbEngineType.SQLite);
            GetTableClassesV2_23_x_x(DbEngineType.SQLite);
            GetTableClassesV2_22_x_x(DbEngineType.SQLite);
            GetTableClassesV2_21_x_x(DbEngineType.SQLite);
            GetTableClassesV2_20_x_x(DbEngineType.SQLite);
            GetTableClassesV2_19_x_x(DbEngineType.SQLite);
        }

        public static string Get2TupleVersion(string version)
        {
            var versionParts = version.Split('.');
            // Only indices 0 and 1 are read, so later parts may hold anything, including the "x"
            // placeholders.
            version = versionParts[0] + "." + versionParts[1];
            return version;
        }
        /// <summary>
        /// Overload for callers holding a VersionNumber. It relies on VersionNumber.ToString
        /// producing a dotted string with at least two parts, which the string overload then cuts
        /// down to the first two.
        /// </summary>
        public static List<SchemaVersion.Table> GetOrderedTableClasses(VersionNumber versionNumber, Comparison<SchemaVersion.Table> tableProcessingOrder, DbEngineType dbEngineType)
        {
            return GetOrderedTableClasses(versionNumber.ToString(), tableProcessingOrder, dbEngineType);
        }
        public static List<SchemaVersion.Table> GetOrderedTableClasses(string versionNumber, Comparison<SchemaVersion.Table> tableProcessingOrder, DbEngineType dbEngineType)
        {
            List<SchemaVersion.Table> tableClasses;

            // Appending ".x.x" keeps the key in the same shape as the builder names, so the
            // Replace below maps it directly onto a method name.
            string version2 = Get2TupleVersion(versionNumber) + ".x.x";

            switch (version2)
            {
                case "0.0.x.x":
                    tableClasses = GetTableClassesMiniSchema(dbEngineType); break;
                default:
                    {
                        // Replace turns every dot into an underscore, so "2.31.x.x" gives
                        // "GetTableClassesV2_31_x_x". Builder names must follow that pattern
                        // exactly, including the trailing "_x_x".
                        string methodName = "GetTableClassesV" + version2.Replace(".", "_");
                        // Only public static methods of SchemaVersion are found, including those
                        // declared in other parts of this partial class. A lookup by name alone
                        // throws AmbiguousMatchException if two public static overloads share the
                        // name.
                        MethodInfo method = typeof(SchemaVersion).GetMethod(methodName, BindingFlags.Public | BindingFlags.Static);
                        // A null here means no release builder exists for this version. The key is
                        // then tried as a TypeName.MethodName pair in test assemblies.
                        if (method == null)
                            method = TryTestSchemaVersion(version2);

                        // The builder is invoked with the engine type as its only argument, and
                        // its result is cast to List<SchemaVersion.Table>. A found method with a
                        // different parameter list or return type throws here rather than being
                        // skipped.
                        if (method != null)
                            tableClasses = (List<SchemaVersion.Table>)method.Invoke(null, new object[] { dbEngineType });
                        else
                            throw new NotSupportedException("Table classes not known for v" + version2);

                        break;
                    }
            }


            // A null comparison returns the list in the builder's Add order. A non-null comparison
            // sorts the list in place, which triggers the lazy priority lookups on each Table and
            // throws if a table class lacks the needed group method.
            if (tableProcessingOrder != null)
                tableClasses.Sort(tableProcessingOrder);

            // Each call returns a new list, so sorting it does not affect other callers.
            return tableClasses;
        }

        /// <summary>
        /// Always throws NotSupportedException, so every version whose first two parts are 0.0
        /// fails in GetOrderedTableClasses.
        /// </summary>
        private static List<SchemaVersion.Table> GetTableClassesMiniSchema(DbEngineType dbEngineType)
        {
            throw new NotSupportedException("Coded in console only");
        }

        /// <summary>
        /// Fallback for version strings that name a schema held in a test assembly rather than a
        /// release. The key is read as "&lt;TypeName&gt;.&lt;MethodName&gt;.x.x". For example,
        /// "MySchemas.V1" becomes the key "MySchemas.V1.x.x", which looks up type
        /// "BRANELOR.Sync.MySchemas" and its public static method "V1". Returns null when nothing
        /// matches, and the caller turns that into NotSupportedException. The found method is
        /// invoked like a release method, so it must take one DbEngineType and return
        /// List&lt;SchemaVersion.Table&gt;.
        /// </summary>
        private static MethodInfo TryTestSchemaVersion(string version)
        {

            // Stays null unless a matching type is found in a matching assembly.
            // GetOrderedTableClasses checks for that null to detect the not-found case.
            MethodInfo method = null;

            // The assemblies come from the IReflectionUtils service in the DI container, so the
            // container must be set up before a version without a release builder is looked up.
            var appDomain = DiContainer.Resolve<IReflectionUtils>().GetAssemblies();
            foreach (var assembly in appDomain)
            {
                // FullName holds the name, version, culture and public key token, and only the
                // substring test below is applied to it.
                string n = assembly.FullName;

                // This is a substring match, so any assembly whose full name contains this text
                // qualifies, including names with further suffixes.
                if (n.Contains("BRANELOR.Sync.Server.SyncServiceTest.Tests"))
                {
                    // Assembly.GetType is case-sensitive here and needs the full name including
                    // the BRANELOR.Sync namespace.
                    var type = assembly.GetType("BRANELOR.Sync." + version.Split('.')[0]);        // select the relevant class                    
                    // A null type means this assembly lacks the class, and the search moves on to
                    // the next qualifying assembly.
                    if (type != null)
                    {
                        // The second part of the key names the method, which is looked up with the
                        // same Public | Static flags as the release builders.
                        method = type.GetMethod(version.Split('.')[1], BindingFlags.Public | BindingFlags.Static);
                        // The loop stops at the first assembly that has the type, even when the
                        // method is missing there, so later assemblies are never searched for the
                        // same type.
                        break;
                    }
                }
            }
            // Returns null when no qualifying assembly holds the type or the type lacks the
            // method. The caller turns that null into NotSupportedException.
            return method;
        }

        /// <summary>
        /// Returns just the types of a version's tables, in the order the comparison produces, or
        /// in builder order when the comparison is null. The version is normalised to
        /// "major.minor.x.x" before being passed on. GetOrderedTableClasses normalises it again,
        /// which leaves such a key unchanged. Unknown versions throw NotSupportedException, and a
        /// failing sort throws as well.
        /// </summary>
        public static Type[] GetTableClasses(string version, Comparison<SchemaVersion.Table> tableProcessingOrder, DbEngineType dbEngineType)
        {
            Stopwatch sw = new Stopwatch();
            Type[] res = null;

            sw.Start();

            version = Get2TupleVersion(version) + ".x.x";

            var tableClasses = GetOrderedTableClasses(version, tableProcessingOrder, dbEngineType);

            // The array length equals the list count, with one slot per table.
            res = new Type[tableClasses.Count];
            // Copies in list order, so position i in the array matches position i in the sorted
            // list.
            for (int i = 0; i < tableClasses.Count; i++)
            {
                res[i] = tableClasses[i]._tableClass;
            }

            sw.Stop();

            return res;
        }

        /// <summary>
        /// Shortcut that takes the version from the sync code version reported by the IVersions
        /// service and always sorts by ServerMerge order. It is marked [Obsolete] without an error
        /// flag, so callers get a compiler warning but the method still runs.
        /// </summary>
        [Obsolete]
        public static Type[] GetTableClasses(DbEngineType dbEngineType)
        {
            // Needs an IVersions registration in the DI container, and the version's ToString must
            // yield at least two dotted parts.
            return GetTableClasses(DiContainer.Resolve<IVersions>().GetSyncCodeVersion().ToString(), SchemaVersion.Table.ServerMergeProcessingOrder, dbEngineType);
        }

        /// <summary>
        /// Returns the types present in oldVersion's list but absent from newVersion's, compared by
        /// Type identity, so a version bump of one table counts as a removal. For example, from
        /// 2.27 to 2.28 the result holds LibraryTask_v1, ProcessTasksLite_v4, TaskLite_v3 and
        /// ProcessTemplate_v1. Both lists are fetched sorted in ServerMerge order, so the result
        /// follows that order. Every table in both versions must therefore support the ServerMerge
        /// group lookup.
        /// </summary>
        public static List<Type> GetOldTableClasses(string oldVersion, string newVersion, DbEngineType dbEngineType)
        {
            var res = new List<Type>();

            // Sorting the old list is what sets the order of the result. The new list's order has
            // no effect on which types are returned.
            var oldTableClasses = SchemaVersion.GetTableClasses(oldVersion, SchemaVersion.Table.ServerMergeProcessingOrder, dbEngineType);
            var newTableClasses = SchemaVersion.GetTableClasses(newVersion, SchemaVersion.Table.ServerMergeProcessingOrder, dbEngineType);

            // This nested scan makes old-count times new-count comparisons, which for lists of 73
            // to 78 entries is a few thousand Type comparisons per call.
            foreach (Type tOld in oldTableClasses)
            {
                bool isInNew = false;
                foreach (Type tNew in newTableClasses)
                {
                    // This is reference equality on Type. The same table-definition class yields
                    // the same Type object, while _v1 and _v2 classes are different types even if
                    // they describe the same table.
                    if (tNew == tOld)
                    {
                        isInNew = true;
                        break;
                    }
                }

                // Only types missing from the new list are kept, and they are kept in the old
                // list's sorted order.
                if (!isInNew)
                {
                    res.Add(tOld);
                }
            }

            // Empty when every old type also appears in the new version, as for 2.21 to 2.22 or
            // 2.26 to 2.27.
            return res;
        }

        /// <summary>
        /// Swaps the arguments so the same difference yields additions, ordered by the new
        /// version's ServerMerge sort. For example, old 2.26 and new 2.27 returns
        /// FormTemplateBlob_v1, and old 2.28 and new 2.29 returns MediaMetadata_v1, Organisation_v3
        /// and UserAccount_v2.
        /// </summary>
        public static List<Type> GetNewTableClasses(string oldVersion, string newVersion, DbEngineType dbEngineType)
        {
            // ie tables in new version which weren't in old version
            return GetOldTableClasses(newVersion, oldVersion, dbEngineType);
        }


        /// <summary>
        /// Returns one Table for each of the 91 table-definition types listed here. That set is
        /// every type the GetTableClassesV builders in this class use, with superseded versions
        /// side by side, such as FormTemplate_v7 to v10 or both Organisation versions, plus
        /// SNC_SyncLog_v1. The list is built fresh and unsorted, in an order of its own that does
        /// not follow any builder. GetOrderedTableClasses never returns it.
        /// </summary>
        public static List<SchemaVersion.Table> GetAllKnownTableClasses()
        {
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            // All four FormTemplate versions are listed together. v7 is used by 2.19, v8 by 2.20
            // to 2.23, v9 by 2.24 and 2.25, and v10 from 2.26 on.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v7)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v8)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v9)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            // FormTemplateBlob_v1 is used by the builders from 2.27 onward.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateBlob_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            // Logins_v1 is used by 2.19 through 2.29, and the Logins_v2 entry after it by 2.30 and
            // 2.31.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            // MediaMetadata_v1 is used from 2.29, and the OmniPhoto_v1 entry after it only by
            // 2.31.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_MediaMetadata_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_OmniPhoto_v1)));
            // Organisation_v2 is used by 2.19 through 2.28, and v3 from 2.29.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            // RightRole_v1 is used by 2.19 through 2.22, and v2 from 2.23.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            // User_v4 is used by 2.19 through 2.24, and v5 from 2.25.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            // UserAccount_v1 is used by 2.25 through 2.28, and v2 from 2.29. No builder before
            // 2.25 has a UserAccount entry.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            // No GetTableClassesV builder in this class adds SNC_SyncLog_v1, so this list is the
            // only one here that contains it.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SNC_SyncLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            // LibraryTask_v1 is used by 2.19 through 2.27, and v2 from 2.28.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            // ProcessTasksLite_v4 is used up to 2.27, and ProcessTasks_v5 from 2.28. Likewise,
            // TaskLite_v3 gives way to Task_v4.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasks_v5)));
            // ProcessTemplate_v1 is used up to 2.27, and v2 from 2.28.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Task_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));
            // Returns a new list on each call, unsorted. Sorting it with one of the Table
            // comparisons would run the group lookup for every superseded type as well.
            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.19.x.x, with 73 entries, the oldest version CheckSchemaDefinitionsExist
        /// covers. It has no DOC_Document_v1, which 2.21 adds, and it uses FormTemplate_v7,
        /// SEC_RightRole_v1 and SEC_User_v4. Like every builder, it must stay public static, take a
        /// single DbEngineType and return List&lt;SchemaVersion.Table&gt;. That is because
        /// GetOrderedTableClasses finds it by the name GetTableClassesV2_19_x_x and invokes it with
        /// exactly that argument.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_19_x_x(DbEngineType dbEngineType)
        {
            // A new list is built on every call, so the cached sort priorities of its Table
            // objects start at -1 each time.
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            // DVC_Device_v2 follows the DIS entries directly here. From 2.21 on, DOC_Document_v1
            // sits between them.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // FormTemplate_v7 is used only by this builder. 2.20 moves to v8.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v7)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            // RightRole_v1 and the User_v4 entry after it are the security table versions shared
            // by 2.19 through 2.22 for RightRole, and through 2.24 for User.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block holds the same fifteen types, in the same order, as every builder
            // through 2.27.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            // The closing three entries match those in 2.20 through 2.27.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            // The caller owns the returned list and may sort it in place.
            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.20.x.x, with 73 entries. It matches the 2.19 list apart from
        /// FormTemplate_v8 in place of FormTemplate_v7, so the diffs between the two versions each
        /// hold one type.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_20_x_x(DbEngineType dbEngineType)
        {
            // A new list is built per call, with nothing shared with other builders or earlier
            // calls.
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // FormTemplate_v8 is used from 2.20 through 2.23.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v8)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.19.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            // The closing three entries are unchanged from 2.19.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.21.x.x, with 74 entries: the 2.20 list plus DOC_Document_v1, which
        /// stays in every later builder. GetNewTableClasses from 2.20 to 2.21 therefore yields only
        /// that type, and GetOldTableClasses yields an empty list.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_21_x_x(DbEngineType dbEngineType)
        {
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            // This is the first builder with DOC_Document_v1, placed between the DIS entries and
            // DVC_Device_v2.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // FormTemplate is still v8 here, as in 2.20.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v8)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.20.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.22.x.x. Its entries are the same types, in the same order, as the 2.21
        /// list. GetOldTableClasses and GetNewTableClasses between 2.21 and 2.22 therefore both
        /// return empty lists. The separate builder is still required, because
        /// GetOrderedTableClasses looks up a method for each minor version.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_22_x_x(DbEngineType dbEngineType)
        {
            // A new list is built per call, exactly as in the 2.21 builder.
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v8)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            // RightRole_v1 is used for the last time here, since 2.23 moves to v2.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.21.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.23.x.x, with 74 entries: the 2.22 list with SEC_RightRole_v2 in place
        /// of SEC_RightRole_v1. The version diffs against 2.22 each hold one type.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_23_x_x(DbEngineType dbEngineType)
        {
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // FormTemplate is still v8, the last builder to use it.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v8)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            // RightRole_v2 is used from 2.23 onward, in every later builder through 2.31.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            // User_v4 is still used here, and up to and including 2.24.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.22.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }

        /// <summary>
        /// Table list for 2.24.x.x, with 74 entries: the 2.23 list with FormTemplate_v9 in place of
        /// FormTemplate_v8.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_24_x_x(DbEngineType dbEngineType)
        {
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            // FormTemplate_v9 is used by 2.24 and 2.25 only.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v9)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            // This is the last builder with User_v4. 2.25 switches to User_v5 and adds
            // UserAccount_v1.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.23.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            // The closing three entries are unchanged from 2.23.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }


        /// <summary>
        /// Table list for 2.30.x.x, with 77 entries: the 2.29 list with LOG_Logins_v2 in place of
        /// LOG_Logins_v1. GetOldTableClasses from 2.29 to 2.30 therefore returns only Logins_v1.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_30_x_x(DbEngineType dbEngineType)
        {
            // A new list is built per call. Its 77 Table objects each start with every priority at
            // -1.
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateBlob_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            // Logins_v2 is used from 2.30 onward.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_MediaMetadata_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.28 and 2.29, including ProcessTasks_v5 and
            // Task_v4.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasks_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Task_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            // The closing three entries are unchanged from 2.28, with ProcessTemplate at v2.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            return tableClasses;
        }


        /// <summary>
        /// Table list for 2.31.x.x, with 78 entries, and the first builder
        /// CheckSchemaDefinitionsExist calls. It is the 2.30 list plus MDA_OmniPhoto_v1. A further
        /// version needs its own GetTableClassesV2_NN_x_x builder with the same signature before
        /// GetOrderedTableClasses can resolve it without falling back to the test-assembly search.
        /// </summary>
        public static List<SchemaVersion.Table> GetTableClassesV2_31_x_x(DbEngineType dbEngineType)
        {
            // A new list is built per call, as in every other builder.
            var tableClasses = new List<SchemaVersion.Table>();
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateBlob_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_LOG_Logins_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_MediaMetadata_v1)));
            // OmniPhoto_v1 is new in 2.31 and placed after MediaMetadata_v1. GetNewTableClasses
            // from 2.30 to 2.31 returns only this type.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_MDA_OmniPhoto_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Organisation_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_User_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserAccount_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));

            // This second block is unchanged from 2.30.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            // From 2.28 on, these task entries use ProcessTasks_v5 and Task_v4 rather than the
            // Lite versions.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTasks_v5)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_Task_v4)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));

            // The closing three entries are unchanged from 2.30.
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v2)));
            tableClasses.Add(new SchemaVersion.Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));

            // The caller owns the returned list. GetOrderedTableClasses sorts it in place when
            // given a comparison.
            return tableClasses;
        }

    }
}
