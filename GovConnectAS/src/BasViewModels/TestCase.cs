/*
 * Holds one test case as plain string properties, plus two flags that say whether the DIN and TAN
 * values should be shown. The flags are computed each time they are read and raise no change
 * notification.
 */
namespace BasViewModels
{
    internal class TestCase
    {
        public string Case { get; set; }
        public string Name { get; set; }
        public string Payer { get; set; }
        public string Intermediary { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string SearchCriteria { get; set; }
        public string Service { get; set; }
        public string Purpose { get; set; }
        public string Credential { get; set; }
        public string Din { get; set; }
        public string Tan { get; set; }
        public string Keyword { get; set; }

        public bool IsDinVisible
        {
            get
            {
                // True for any non-empty text, whitespace included.
                return !string.IsNullOrEmpty(Din);
            }
        }

        public bool IsTanVisible
        {
            get
            {
                return !string.IsNullOrEmpty(Tan);
            }
        }

    }

}
