namespace FieldView.Utils
{
    /// <summary>
    /// Empty methods whose names let a call site state why nothing is done there.
    /// </summary>
    public class NoOp
    {
        public static void NotRequired()
        {
            // do nothing, nothing to do to meet this requirement.
        }

        public static void Ignored()
        {
            // It is okay for this call to be ignored.
        }

        public static void OverrideToSpecialize()
        {
            // To be overriden in specialized class files.
        }
    }
}
