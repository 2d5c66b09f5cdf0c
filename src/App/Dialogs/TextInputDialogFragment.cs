/*
 * Shows one text field prefilled with the given content, plus a close button. OnCreateView fills
 * the field, sets its text colour from the app's dark text colour and wires the button. Pressing
 * the button raises dialogButtonPressed with the field's text and then calls OnDismiss, which
 * raises dialogDismissed with an empty result.
 */
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Letselschade_Berekenen;
using System;
namespace App.Dialogs
{
    /// <summary>
    /// Text dialog whose confirmed value is the whole text typed.
    /// </summary>
    class TextInputDialogFragment : DialogFragment
    {
        private EditText editText;
        public event EventHandler<TextInputResult> dialogButtonPressed;
        public event EventHandler<TextInputResult> dialogDismissed;
        private Button BtnSelected;
        private string inputContent;
        /// <summary>
        /// A value of 0 leaves the dialog's window animation unchanged; any other value is used as
        /// the window animation resource.
        /// </summary>
        private int animationStyle;
        public TextInputDialogFragment(string inputContent, int AnimationId)
        {
            this.inputContent = inputContent;
            this.animationStyle = AnimationId;
        }
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.SingleInput, container, false);
            editText = view.FindViewById<EditText>(Resource.Id.DialogSelectionTextBox);
            editText.Text = inputContent;
            editText.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(ClaimHelper.GetColor(Context, Resource.Color.TextColorDark)));
            BtnSelected = view.FindViewById<Button>(Resource.Id.DialogSelectionSingleInputClose);
            BtnSelected.Click += BtnSelectedEventHandler;
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            
            if (animationStyle != 0)
            {
                Dialog.Window.Attributes.WindowAnimations = animationStyle;
            }
            return view;
        }

        private void BtnSelectedEventHandler(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                // An empty field is reported as "0" rather than an empty string, and the field
                // itself is changed to show it; for example, clearing the text and pressing close
                // returns "0".
                if(editText.Text.Length == 0)
                {
                    editText.Text = 0.ToString();
                }
                this.dialogButtonPressed.Invoke(this, new TextInputResult() { ReturnValue = editText.Text });
            }
            OnDismiss((IDialogInterface)this.Dialog);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // The dismiss result's ReturnValue is left null.
            this.dialogDismissed.Invoke(this, new TextInputResult());
            base.OnDismiss(dialog);
        }

        public class TextInputResult
        {
            public string ReturnValue { get; set; }
        }
    }
}
