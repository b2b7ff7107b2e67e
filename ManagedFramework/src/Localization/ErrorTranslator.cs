/*
 * Builds fixed-width resource keys from error indexes and looks them up through Translator. One
 * shared instance is created by the static constructor.
 */
namespace ManagedFramework.Localization
{
    public class ErrorTranslator
    {
        private static readonly ErrorTranslator instance;
        static ErrorTranslator()
        {
            instance = new ErrorTranslator();
        }

        public string GetAreaText(string resourceFolder, int index)
        {
            // Areas and categories use at least two digits: index 3 gives "A_03" or "C_03", and
            // 123 gives "A_123", since D2 only sets a minimum width.
            return Translator.Instance.GetText("A_" + string.Format("{0:D2}", index));
        }

        public string GetCategoryText(string resourceFolder, int index)
        {
            return Translator.Instance.GetText("C_" + string.Format("{0:D2}", index));
        }

        public string GetDetailText(string resourceFolder, int index)
        {
            // Details use at least five digits; for example, index 42 gives "D_00042".
            return Translator.Instance.GetText("D_" + string.Format("{0:D5}", index));
        }

        public static ErrorTranslator Instance
        {
            get { return instance; }
        }
    }
}
