/*
 * Shows a dialog with one text box, filled in beforehand with a given string, and passes the
 * edited text to listeners. OnCreateView inflates the layout, fills and colours the box, hooks up
 * the OK button and drops the title bar. It applies the animation style unless that style is 0.
 * Pressing OK raises TextConfirmed with the box's text and then goes through OnDismiss, which
 * raises Dismissed, so listeners get the text before the close notice.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Letselschade_Berekenen;

//Create a class called TextInputDialog
//The visibility of the TextInputDialog class, here it is internal
namespace App.Dialogs
{
    internal class TextInputDialog : Android.Support.V4.App.DialogFragment
    {
        private EditText editText;
        private Button okButton;
        private string initialText;
        private int animationStyle;

        public class TextResult
        {
            public string ReturnValue { get; set; }
        }

        public event EventHandler<TextResult> TextConfirmed;
        public event EventHandler<TextResult> Dismissed;

        public TextInputDialog(string text, int animation)
        {
            initialText = text;
            animationStyle = animation;
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.Dialog93, container, false);

            editText = view.FindViewById<EditText>(Resource.Id.txBoxEdit);
            editText.Text = initialText;
            editText.SetTextColor(ColorStateList.ValueOf(ClaimHelper.GetColor(Context, Resource.Color.txBlack)));

            okButton = view.FindViewById<Button>(Resource.Id.btnOKPop);
            okButton.Click += OkButton_Click;

            Dialog.RequestWindowFeature((int)(WindowFeatures.NoTitle));

            // An animation value of 0 keeps the window's default animations.
            if (animationStyle != 0)
                Dialog.Window.Attributes.WindowAnimations = animationStyle;
            return view;
        }

        private void OkButton_Click(Object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                if (editText.Text.Length == 0)
                {
                    editText.Text = "";
                }
                // Empty text is confirmed too, so handlers receive an empty string rather than no
                // call.
                TextConfirmed(this, new TextResult { ReturnValue = editText.Text });
            }
            OnDismiss(Dialog);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Reached on OK and on any other dismissal; the result here has a null ReturnValue, so
            // the text reaches listeners only through TextConfirmed.
            Dismissed(this, new TextResult());
            base.OnDismiss(dialog);
        }
    }
}
