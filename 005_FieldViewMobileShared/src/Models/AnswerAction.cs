/*
 * Plain property bag with no behaviour: ten auto-properties holding IDs, a task type number and
 * display texts. Outside code sets and reads every value, and nothing here checks that the IDs
 * agree with each other.
 */
namespace FieldViewMobile.Shared.Models
{
    /** This is a predefined answer and it's associated task/form. */
    public class AnswerAction
    {
        public long PredefinedAnswerActionID { get; set; }
        public long FormTemplateID { get; set; }
        public long PredefinedAnswerID { get; set; }
        public long ActionFormTemplateID { get; set; }
        public int ActionTaskTypeID { get; set; }
        public long LogicFormTemplateID { get; set; }
        public string Answer { get; set; }
        public string ActionFormTemplateTitle { get; set; }
        public string ActionTaskId { get; set; }
        public string ActionFormTaskId { get; set; }
    }
}
