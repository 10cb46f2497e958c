/*
 * Creates DevExpress validation settings for a required field. It validates on leave, sets focus
 * on error and shows an image with the supplied error text statically to the right in an italic,
 * wrapping frame.
 */
using DevExpress.Web;

namespace WebApp.Areas.Reports.Helpers
{
    public class ValidationSettingsGenerator
    {
        /// <summary>
        /// Empty until the constructor assigns the caller's text.
        /// </summary>
        private string requiredFieldErrorText = string.Empty;

        public ValidationSettingsGenerator(string requiredFieldErrorText)
        {
            this.requiredFieldErrorText = requiredFieldErrorText;
        }

        public ValidationSettings Generate()
        {
            // Every Generate call returns a new settings object, so callers never share one
            // instance.
            var result = ValidationSettings.CreateValidationSettings(null);
            result.ValidateOnLeave = true;
            result.CausesValidation = true;
            result.SetFocusOnError = true;

            result.ErrorDisplayMode = ErrorDisplayMode.ImageWithText;

            result.RequiredField.IsRequired = true;
            result.RequiredField.ErrorText = requiredFieldErrorText;

            result.Display = Display.Static;
            result.ErrorTextPosition = ErrorTextPosition.Right;
            result.ErrorFrameStyle.Font.Italic = true;
            result.ErrorFrameStyle.Wrap = DevExpress.Utils.DefaultBoolean.True;

            return result;
        }
    }
}
