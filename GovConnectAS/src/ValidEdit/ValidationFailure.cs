/*
 * One validation failure: the field code it belongs to (such as "G1" or "5B") and the message
 * shown for it.
 */
namespace ValidEdit
{
    public class ValidationFailure
    {
        public ValidationFailure(string propertyName, string errorMessage)
        {
            PropertyName = propertyName;
            ErrorMessage = errorMessage;
        }

        public string PropertyName { get; private set; }
        public string ErrorMessage { get; private set; }
    }
}
