/*
 * Shows a dialog with a seek bar for picking a number between a minimum and a maximum, and passes
 * the choice to listeners. The constructor stores the range, start value, unit and a scale factor.
 * OnCreateView turns these into an integer seek bar range and wires up the bar and the OK button.
 * Moving the bar refreshes the shown value. Pressing OK converts the bar position back to a
 * number, raises ValueConfirmed and then goes through OnDismiss, which raises Dismissed.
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

//Create a class called SliderDialog
//The visibility of SliderDialog class, here it is internal
namespace App.Dialogs
{
    internal class SliderDialog : Android.Support.V4.App.DialogFragment
    {
        private SeekBar seekBar;
        private TextView valueText;
        private Button okButton;
        private int animationStyle;
        private float maxValue;
        private float minValue;
        private float initialValue;
        private float currentValue;
        private string unit;
        /// <summary>
        /// Multiplier between real values and seek bar steps, read from embedded data; the
        /// constructor replaces it with another embedded value when defaultScale is false.
        /// </summary>
        private float scale = EmbeddedData.ReadSingle(28652);

        public class SliderResult
        {
            public float ReturnValue { get; set; }
        }

        public event EventHandler<SliderResult> ValueConfirmed;
        public event EventHandler<SliderResult> Dismissed;

        public SliderDialog(float value, int max, int min, bool defaultScale, string unitText, int animation)
        {
            initialValue = value;
            maxValue = max;
            minValue = min;
            animationStyle = animation;
            if (!defaultScale)
            {
                scale = EmbeddedData.ReadSingle(28656);
            }
            unit = unitText;
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.Dialog91, container, false);

            seekBar = view.FindViewById<SeekBar>(Resource.Id.sbPercent);

            // The bar runs from 0, which stands for minValue, up to (max − min) × scale. With min
            // 20 and max 30 the bar has 10 × scale steps, and the cast drops any fraction.
            seekBar.Max = (int)((maxValue - minValue) * scale);

            // Same mapping for the start position: an initial value of 25 in that range lands at 5
            // × scale, truncated when it is assigned to Progress.
            float progressSetting = (initialValue - minValue) * scale;

            seekBar.Progress = (int)progressSetting;

            seekBar.ProgressChanged += onProgressChanged;

            valueText = view.FindViewById<TextView>(Resource.Id.tvPercentage);
            valueText.SetTextColor(ColorStateList.ValueOf(ClaimHelper.GetColor(Context, Resource.Color.txBlack)));

            UpdateValueText();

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
                // Reverses the mapping in OnCreateView: (progress + min × scale) / scale equals
                // progress / scale + min, so progress 0 gives min and the end of the bar gives
                // max.
                currentValue = ((Convert.ToSingle(seekBar.Progress) + (minValue) * scale) / scale);
                ValueConfirmed(this, new SliderResult { ReturnValue = currentValue });
            }
            // Runs the dismiss path directly, so listeners see ValueConfirmed before Dismissed.
            OnDismiss(Dialog);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // This also runs when the dialog closes without OK, so Dismissed carries an empty
            // result whose ReturnValue is 0.
            Dismissed(this, new SliderResult());
            base.OnDismiss(dialog);
        }

        private void UpdateValueText()
        {
            currentValue = ((Convert.ToSingle(seekBar.Progress)+(minValue) * scale) / scale);
            // The unit is appended with no separator.
            valueText.Text = currentValue.ToString() + unit;
        }

        public void onProgressChanged(Object sender, SeekBar.ProgressChangedEventArgs e)
        {
            UpdateValueText();
        }
    }
}
