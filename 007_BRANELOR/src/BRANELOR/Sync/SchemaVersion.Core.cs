using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Reflection;

using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Utils;

using FieldViewMobile.Shared.Enums;

using FieldViewSync.Core;

namespace BRANELOR.Sync
{
	public partial class SchemaVersion
    {
        #region Supported schema version numbers
        public const int P2D2_SYNCED_EQUIVALENT_VERSION = 15;
        #endregion  // Supported schema version numbers


        /// <summary>
        /// Wraps one table-definition type with sort keys for three sync phases, filled in on first
        /// use. Instances are mutable: sorting writes the looked-up priorities into them, so
        /// sorting the same list again reuses those values without reflection.
        /// </summary>
        public class Table {
            /// <summary>
            /// The definition type itself. Its Name is the tie-break key, and its BaseType must
            /// expose the GetProcessingGroupFor methods that the comparers call.
            /// </summary>
            public Type _tableClass;
            /// <summary>
            /// Cached result of GetProcessingGroupForServerMerge, -1 until
            /// ServerMergeProcessingOrder first needs it.
            /// </summary>
            public int _serverMergePriority;
            /// <summary>
            /// Cached result of GetProcessingGroupForServerChangeDetect, filled only by
            /// ServerChangeDetectProcessingOrder.
            /// </summary>
            public int _serverChangeDetectPriority;
            /// <summary>
            /// Cached result of GetProcessingGroupForDeviceMerge, filled only by
            /// DeviceMergeProcessingOrder.
            /// </summary>
            public int _deviceMergePriority;
            
            /// <summary>
            /// Starts all three priorities at -1, the value AppyOrder treats as not yet looked up.
            /// </summary>
            public Table(Type tableClass) {
                _tableClass = tableClass;
                _serverMergePriority = -1;
                _serverChangeDetectPriority = -1;
                _deviceMergePriority = -1;
            }

            /// <summary>
            /// base.ToString() yields the nested type name, so the result reads
            /// "BRANELOR.Sync.SchemaVersion+Table:" followed by the definition type's full name.
            /// </summary>
            public override string ToString(){
                return base.ToString() + ":" + _tableClass;
            }

            /// <summary>
            /// Fills one cached priority on first use, writing through the ref straight into the
            /// Table's field. Because -1 is the not-looked-up marker, a processing group that
            /// really is -1 is fetched again on every comparison; any other value is fetched once
            /// per Table instance.
            /// </summary>
            private static void AppyOrder(Table table, ref int order, string sortBy)
            {
                if( order == -1)
                {
                    try
                    {
                        object order_tmp = GetOrderUsingReflection(table, sortBy);
                        // The unboxing cast succeeds only when the invoked method returns a boxed
                        // int. A long or short result raises InvalidCastException, which the catch
                        // below handles the same way as a missing method.
                        order = (int)order_tmp; 
                    }
                    catch (Exception)
                    {
                        // Logs the available methods and rethrows, so the failure reaches
                        // List.Sort (which wraps it in an InvalidOperationException) instead of
                        // the list being sorted with a guessed priority.
                        LogReflectionError(table, sortBy);
                        // PROBLEM OR CODING ERROR - THROW
                        throw;
                    }

                }
            }

            private static object GetOrderUsingReflection(Table table, string sortBy)
            {
                var methodName = "GetProcessingGroupFor" + sortBy;
                // The lookup uses the immediate base class of the definition type, not the type
                // itself. If that base lacks the method, method is null and Invoke throws
                // NullReferenceException. Invoke passes no target and no arguments, so the method
                // must be static and parameterless.
                var method = table._tableClass.GetTypeInfo().BaseType.GetMethod(methodName);
                var order_tmp = method.Invoke(null, null);
                return order_tmp;
            }

            private static void LogReflectionError(Table table, string sortBy)
            {
                // Runs for any exception from lookup, invocation or cast, not only a missing
                // method. FlattenHierarchy also lists public static methods inherited from base
                // classes, each appended with a line break.
                var sb = new StringBuilder("Cannot find method  GetProcessingGroupFor" + sortBy + " in " + table._tableClass.Name);
                foreach (var item in (table._tableClass.GetMethods(BindingFlags.Public |
                            BindingFlags.Static | BindingFlags.FlattenHierarchy)))
                {
                    sb.AppendLine(item.ToString());
                }

                BRANELOR.Framework.Logger.Log(LogLevel.Error, sb.ToString());
            }

            // Comparer
            public static int ServerMergeProcessingOrder(Table x, Table y)
            {
				// Lower processing group sorts first: with x in group 2 and y in group 5 the
				// result is -3, so x comes before y.
				AppyOrder(x, ref x._serverMergePriority, "ServerMerge");
				AppyOrder(y, ref y._serverMergePriority, "ServerMerge");
				// Order ready to compare
                            
				int value_diff = x._serverMergePriority - y._serverMergePriority;
				// Equal groups fall back to a culture-sensitive String.Compare of the type names,
				// giving List.Sort, which is not stable, one fixed order. For example,
				// TableDefinition_tbl_CMT_Comment_v2 precedes
				// TableDefinition_tbl_CVA_CustomVariable_v1 because M sorts before V.
				if (value_diff == 0) {
					value_diff = String.Compare(x._tableClass.Name, y._tableClass.Name);
				}
				return value_diff;
			}

			// Comparer
			public static int ServerChangeDetectProcessingOrder(Table x, Table y) {
				// Same scheme keyed on the change-detect group and its own cached field. A Table
				// already sorted for another phase still does a reflective lookup here on first
				// use.
				AppyOrder(x, ref x._serverChangeDetectPriority, "ServerChangeDetect");
				AppyOrder(y, ref y._serverChangeDetectPriority, "ServerChangeDetect");
                            
				int value_diff = x._serverChangeDetectPriority - y._serverChangeDetectPriority;
				if (value_diff == 0) {
					value_diff = String.Compare(x._tableClass.Name, y._tableClass.Name);
				}
				return value_diff;
			}

			// Comparer
			public static int DeviceMergeProcessingOrder(Table x, Table y) {
				// Device-side counterpart. Every definition in a list sorted with it needs
				// GetProcessingGroupForDeviceMerge on its base class.
				AppyOrder(x, ref x._deviceMergePriority, "DeviceMerge");
				AppyOrder(y, ref y._deviceMergePriority, "DeviceMerge");
				// Order ready to compare

				int value_diff = x._deviceMergePriority - y._deviceMergePriority;
				if (value_diff == 0) {
					value_diff = String.Compare(x._tableClass.Name, y._tableClass.Name);
				}
				return value_diff;
			}
        }

        /// <summary>
        /// Builds every version list from V2_28 down to V2_17 for SQLite and discards them, so any
        /// exception while building one reaches the caller. Nothing is sorted, so the
        /// processing-group methods are not exercised here.
        /// </summary>
        public static void CheckSchemaDefinitionsExist() {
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
            GetTableClassesV2_18_x_x(DbEngineType.SQLite);
            GetTableClassesV2_17_x_x(DbEngineType.SQLite);
        }

        public static string Get2TupleVersion(string version) {
            var vals = version.Split('.');
            version = vals[0] + "." + vals[1];
            return version;
        }

        public static List<Table> GetOrderedTableClasses(VersionNumber versionNumber, Comparison<Table> tableProcessingOrder, DbEngineType dbEngineType) {
			// Relies on VersionNumber.ToString producing dotted text that Get2TupleVersion can
			// split.
			return GetOrderedTableClasses(versionNumber.ToString(), tableProcessingOrder, dbEngineType);
		}

        public static List<Table> GetOrderedTableClasses(string versionNumber, Comparison<Table> tableProcessingOrder, DbEngineType dbEngineType)
        {
			List<Table> tableClasses;

			string version2Tuple = Get2TupleVersion(versionNumber) + ".x.x";

		    switch (version2Tuple) {
		        // Major.minor 0.0 goes to the mini schema, which throws NotSupportedException.
		        case "0.0.x.x":
		            tableClasses = GetTableClassesMiniSchema(dbEngineType);
		            break;
		        default:
		            // "2.25.x.x" becomes GetTableClassesV2_25_x_x. Only public static members of
		            // SchemaVersion are searched, so every version list must be declared that way
		            // to be found.
		            var method_name = "GetTableClassesV" + version2Tuple.Replace(".", "_");
		            var method = typeof(SchemaVersion).GetMethod(method_name, BindingFlags.Public | BindingFlags.Static);
		            if (method == null) {
		                // When SchemaVersion has no such method, loaded test assemblies get a
		                // chance to supply the list.
		                method = TryTestSchemaVersion(version2Tuple);
		            }
		            if (method != null) {
		                // Passes dbEngineType as the only argument and casts the result, so a
		                // resolved method must take one DbEngineType and return List<Table>.
		                tableClasses = (List<Table>)method.Invoke(null, new object[] {dbEngineType});
		            }
		            else {
		                // Reached when neither SchemaVersion nor a test assembly has a match. The
		                // message carries the normalized form, such as "v2.25.x.x".
		                throw new NotSupportedException("Table classes not known for v" + version2Tuple);
		            }
		            break;
		    }  // switch

			// This allows us to sort the table names into different merge orders
		    if (tableProcessingOrder != null) {
                // Sorts the freshly built list in place. A null comparer keeps the order in which
                // the version method added the tables.
                tableClasses.Sort(tableProcessingOrder);
            }

            return tableClasses;
        }

        /// <summary>
        /// Throws for every call, so version 0.0 has no table list here.
        /// </summary>
        private static List<Table> GetTableClassesMiniSchema(DbEngineType dbEngineType) {
            throw new NotSupportedException("Coded in console only");
        }

        /// <summary>
        /// Looks for an assembly whose full name contains the fixed test text, then reads the
        /// version as a type name and a method name. For input "TestSchema.Small",
        /// GetOrderedTableClasses passes "TestSchema.Small.x.x", the type sought is
        /// BRANELOR.Sync.TestSchema, and the method is its public static Small. Matching assemblies
        /// without that type are skipped.
        /// </summary>
        private static MethodInfo TryTestSchemaVersion(string version) {
            MethodInfo result = null;
            foreach (var ass in  DiContainer.Resolve<IReflectionUtils>().GetAssemblies()) {
                var fn = ass.FullName;
                Debug.WriteLine(fn);    // Say all the assemblies in the app domain
                if (fn.Contains("BRANELOR.Sync.Server.SyncServiceTest.Tests")) {
                    var clzz = ass.GetType("BRANELOR.Sync." + version.Split('.')[0]);
                    if (clzz != null) {
                        // The first assembly holding the type ends the search. If that type has no
                        // matching public static method, result stays null and the caller throws
                        // NotSupportedException.
                        result = clzz.GetMethod(version.Split('.')[1], BindingFlags.Public | BindingFlags.Static);
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Flattens the ordered list to its definition types, keeping the sorted order. The version
        /// is normalized here and again inside GetOrderedTableClasses, and both passes yield the
        /// same "2.25.x.x".
        /// </summary>
        public static Type[] GetTableClasses(string version, Comparison<Table> tableProcessingOrder, DbEngineType dbEngineType) {
            var stopwatch = new Stopwatch();
            Type[] types = null;
            stopwatch.Start();
			version = Get2TupleVersion(version) + ".x.x";
            var tables = GetOrderedTableClasses(version, tableProcessingOrder, dbEngineType);
            types = new Type[tables.Count];
	        for (int i = 0; i < tables.Count; i++) {
	            types[i] = tables[i]._tableClass;
	        }
            stopwatch.Stop();

            return types;
        }

        [Obsolete]
        public static Type[] GetTableClasses(DbEngineType dbEngineType) {
            // Takes the running sync code version from the DI container and always orders by
            // server merge.
            return GetTableClasses(DiContainer.Resolve<IVersions>().GetSyncCodeVersion().ToString(), Table.ServerMergeProcessingOrder, dbEngineType);
        }
     
        public static List<Type> GetOldTableClasses(string oldVersion, string newVersion, DbEngineType dbEngineType)
        {
            List<Type> returnList = new List<Type>();

            var oldSchema = SchemaVersion.GetTableClasses(oldVersion, Table.ServerMergeProcessingOrder, dbEngineType);
            var newSchema = SchemaVersion.GetTableClasses(newVersion, Table.ServerMergeProcessingOrder, dbEngineType);

            foreach (var oldClass in oldSchema)
            {
                bool found = false;
                foreach (var newClass in newSchema)
                {
                    // Compares Type objects by reference, so differently versioned definitions
                    // such as SEC_User_v3 and SEC_User_v4 count as different tables.
                    if (newClass == oldClass)
                    {
                        found = true;
                        break;
                    }
                }

                // An old type listed twice would be added once per occurrence.
                if (!found)
                    returnList.Add(oldClass);
            }

            return returnList;
        }

        public static List<Type> GetNewTableClasses(string oldVersion, string newVersion, DbEngineType dbEngineType)
        {
            return GetOldTableClasses(newVersion, oldVersion, dbEngineType);
        }

        /// <summary>
        /// Returns a union of definition types across schema versions, unsorted, as fresh Tables
        /// with priorities at -1. Besides every type that the V2_17 to V2_28 lists add, it includes
        /// FRM_Form_v4, SNC_SyncLog_v1 and SYS_Message_v1, which none of those lists use.
        /// </summary>
        public static List<Table> GetAllKnownTableClasses() {
            List<Table> table_list = new List<Table>();
            table_list.Add(new Table(typeof(TableDefinition_tbl_CMT_Comment_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_CVA_CustomVariable_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_CVA_CustomVariableDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionConfiguration_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionList_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DIS_DistributionListRecipient_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DOC_Document_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DVC_Device_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DVC_LastSync_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_DVC_TableKey_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_Form_v4)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormAnswer_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormDefaultAnswer_v5)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormGroupCount_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormLite_v5)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v7)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v8)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v9)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplate_v10)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplateBlob_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplateElementClass_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormTemplateTree_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_FormType_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswer_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerAction_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_QuestionType_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_RequiredQuestion_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_Element_v4)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementAnchor_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementCalibration_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementClassification_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementImageLite_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementRect_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_GEO_ElementTree_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_AuditLog_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_AuditLogDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_ExceptionLog_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_LOG_Logins_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_MDA_Media_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Organisation_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Package_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_PackageTrade_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Person_v3)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_ORG_Trade_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_ElementProcess_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_Project_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_ProjectPerson_v4)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_PRJ_TaskTypeFields_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_RPT_Distribution_v3)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_CustomRight_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_Right_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_RightRole_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_RightRole_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_User_v3)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_User_v4)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_User_v5)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_UserAccount_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_SEC_UserRole_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_SET_Setting_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SHC_Shortcut_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SNC_SyncLog_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_Message_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_MessageLite_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_MessageRead_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_SYS_Tally_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TIL_FilterTile_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TIL_FilterTileDetail_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TMP_Grid_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Cause_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_LibraryTask_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_LibraryTaskIndex_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Priority_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Process_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTasksLite_v4)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTasks_v5)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTaskTypeInfo_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTemplate_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessTree_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_ProcessWorkFlow_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Score_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_Task_v4)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskLite_v3)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskSCurve_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskType_v2)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_TSK_TaskUsage_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_DistributionList_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_DistributionListRecipients_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowDistribution_v1)));
			table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowLite_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowSignature_v2)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplate_v1)));
            table_list.Add(new Table(typeof(TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3)));
            return table_list;
        }
    }
}
