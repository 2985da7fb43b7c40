/*
 * Copies an array into a new array of another element type, returning an empty array when
 * IsNullOrEmpty reports the input null or empty.
 */
namespace FieldViewMobile.Shared.Utils
{
    public static class ArrayUtil
    {
        public static TU[] Convert<T, TU>(T[] input)
        {
            if (input.IsNullOrEmpty())
            {
                return new TU[] { };
            }

            var size = input.Count();
            var output = new TU[size];
            System.Array.Copy(input, output, size);
            return output;
        }
    }
}
