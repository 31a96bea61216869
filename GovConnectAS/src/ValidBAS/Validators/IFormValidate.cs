/*
 * A form's validator: Validate checks the form it was built for and stores the failures on it.
 */
namespace ValidBAS.Validators
{
    public interface IFormValidate
    {
        void Validate();
    }
}
