/*
 * Whole-string character checks. Each returns false at the first character that fails the test and
 * true otherwise, including for an empty string. A null argument throws.
 */
namespace ManagedFramework.Utility
{
    public class CB_String
    {
        public static bool IsLetterOrDigit(string arg)
        {
            for (int i = 0; i < arg.Length; i++)
            {
                if (!char.IsLetterOrDigit(arg[i]))
                    return false;
            }

            return true;
        }

        public static bool IsDigit(string arg)
        {
            for (int i = 0; i < arg.Length; i++)
            {
                // char.IsNumber also accepts Unicode numeric characters other than 0–9, such as
                // superscripts and fractions.
                if (!char.IsNumber(arg[i]))
                    return false;
            }

            return true;
        }
    }
}
