/*
 * Three static methods with empty bodies, so calling any of them has no effect at all.
 */
namespace FieldView.Utils
{
    public  class NoOp
    {
        public static  void NotRequired()
        {
            //No-op
        }

        public static void Ignored()
        {
            //No-op
        }

        public static void OverrideToSpecialize()
        {
            //no-op
        }
        
    }
}
