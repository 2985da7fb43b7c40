/*
 * Holds the numeric and string constants for user rights, and bundles them into TaskRight and
 * FormRight so a caller can run one check for either view or edit access by choosing the matching
 * factory.
 */
namespace FieldViewMobile.Shared.Models
{
    public class UserRight
	{
		/// <summary>
		/// Access levels; edit (2) is numerically above view (1), which is above none (0).
		/// </summary>
		public static readonly int USER_RIGHT_NONE = 0;
		public static readonly int USER_RIGHT_VIEW = 1;
		public static readonly int USER_RIGHT_EDIT = 2;

		/// <summary>
		/// Numeric right ids; unlike the form rights below, they are numbers rather than strings.
		/// </summary>
		public static readonly int ADD_PROJECT_LIBRARY_TASK = 15;
		
		public static readonly int ADD_GEOMETRY = 36;
		public static readonly int EDIT_GEOMETRY = 40;

		public static readonly int VIEW_FORM_TEMPLATES = 57;
		
		public static readonly int CHANGE_PROJECT_ON_DEVICE = 96;
		public static readonly int VIEW_PROJECTS = 99;
		
		public static readonly int ADD_COMMENT = 122;
		public static readonly int EDIT_MY_COMMENTS = 124;
		public static readonly int VIEW_COMMENTS = 125;
		public static readonly int EDIT_ALL_COMMENTS = 126;

		public static readonly int VIEW_ALL_ORGANISATIONS_FORMS = 129;
		public static readonly int VIEW_FORMS = 131;
		
		public static readonly int ADD_PERSON = 147;
		public static readonly int ADD_NON_USER = 155;

		public static readonly int ADD_ORIGINAL_TASK = 172;

		public static readonly int EDIT_ORIGINAL_TASK = 178;
		public static readonly int EDIT_TASKS_ISSUED_BY_MY_ORGANISATION = 179;
		public static readonly int EDIT_TASKS_ISSUED_TO_MY_ORGANISATION = 180;
		
		public static readonly int FORWARD_TASKS = 181;
		
		public static readonly int VIEW_ORIGINAL_TASKS = 183;
		public static readonly int VIEW_PROCESS_TASKS = 184;
		public static readonly int VIEW_TASKS_ISSUED_BY_MY_ORGANISATION = 186;
		public static readonly int VIEW_TASKS_ISSUED_TO_MY_ORGANISATION = 187;
		public static readonly int VIEW_TOP_LEVEL_PACKAGES = 188;

		public static readonly int VIEW_DOCUMENTS = 388;
		public static readonly int UPLOAD_DOCUMENTS = 386;

		/// <summary>
		/// Form rights are named by text, not by number.
		/// </summary>
		public static readonly string CREATE_FORM = "Create Form";
		public static readonly string EDIT_ALL_FORMS = "Edit All Forms";
		public static readonly string EDIT_BUSINESS_UNIT_FORMS = "Edit Forms Created By/Issued To My Business Unit";
		public static readonly string VIEW_ALL_FORMS = "View All Forms";
		public static readonly string VIEW_BUSINESS_UNIT_FORMS = "View Forms Created By/Issued To My Business Unit";

		/// <summary>
		/// Text prefixes for task right names, one each for all, issued-by and issued-to tasks.
		/// </summary>
		public static readonly string TASK_RIGHT_PREFIX_ORIGINAL = "All Tasks - ";
		public static readonly string TASK_RIGHT_PREFIX_ISSUED_BY = "Tasks Issued By - ";
		public static readonly string TASK_RIGHT_PREFIX_ISSUED_TO = "Tasks Issued To - ";

		/// <summary>
		/// Pairs an access level with the three task right ids that go with it.
		/// </summary>
		public class TaskRight
		{
			public readonly int RightValue;
			public readonly int OriginalTaskRight;
			public readonly int IssuedByMyOrgRight;
			public readonly int IssuedToMyOrgRight;

			/// <summary>
			/// No access modifier makes the constructor private, so instances come only from Edit
			/// and View.
			/// </summary>
			TaskRight(
				int rightValue,
				int originalTaskRight,
				int issuedByMyOrgRight,
				int issuedToMyOrgRight)
			{
				RightValue = rightValue;
				OriginalTaskRight = originalTaskRight;
				IssuedByMyOrgRight = issuedByMyOrgRight;
				IssuedToMyOrgRight = issuedToMyOrgRight;
			}

			/// <summary>
			/// Gives level 2 with ids 178, 179 and 180.
			/// </summary>
			public static TaskRight Edit()
			{
				return new TaskRight(USER_RIGHT_EDIT,
					EDIT_ORIGINAL_TASK,
					EDIT_TASKS_ISSUED_BY_MY_ORGANISATION,
					EDIT_TASKS_ISSUED_TO_MY_ORGANISATION);
			}

			/// <summary>
			/// Gives level 1 with ids 183, 186 and 187.
			/// </summary>
			public static TaskRight View()
			{
				return new TaskRight(USER_RIGHT_VIEW,
					VIEW_ORIGINAL_TASKS,
					VIEW_TASKS_ISSUED_BY_MY_ORGANISATION,
					VIEW_TASKS_ISSUED_TO_MY_ORGANISATION);
			}
		}

		/// <summary>
		/// Pairs an access level with the all-forms and business-unit right names.
		/// </summary>
		public class FormRight
		{
			public readonly int RightValue;
			public readonly string AllFormsRightSuffix;
			public readonly string OrgFormsRightSuffix;

			/// <summary>
			/// Private for the same reason as TaskRight, so Edit and View are the only ways to
			/// build one.
			/// </summary>
			FormRight(
				int rightValue,
				string allFormsRightSuffix,
				string orgFormsRightSuffix)
			{
				RightValue = rightValue;
				AllFormsRightSuffix = allFormsRightSuffix;
				OrgFormsRightSuffix = orgFormsRightSuffix;
			}

			/// <summary>
			/// Gives level 2 with the "Edit All Forms" and business-unit edit names; View below
			/// gives level 1 with the view names.
			/// </summary>
			public static FormRight Edit()
			{
				return new FormRight(USER_RIGHT_EDIT,
					EDIT_ALL_FORMS,
					EDIT_BUSINESS_UNIT_FORMS);
			}

			public static FormRight View()
			{
				return new FormRight(USER_RIGHT_VIEW,
					VIEW_ALL_FORMS,
					VIEW_BUSINESS_UNIT_FORMS);
			}
		}
	}
}
