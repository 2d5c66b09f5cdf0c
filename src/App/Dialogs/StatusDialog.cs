using System;
using Android.App;

namespace App.Dialogs
{
    /// <summary>
    /// Builds a styled alert from a custom layout and keeps the builder so Show can be called
    /// later; the alert itself exists only after Show.
    /// </summary>
    internal class StatusDialog
    {
        private AlertDialog.Builder dialogBuilder;
        private AlertDialog alertDialog;

        internal StatusDialog
        (
            Activity activity,
            Android.Views.View view,
            string title,
            string message,
            string firstButton,
            string secondButton,
            string thirdButton,
            ClaimHelper.DialogKind kind,
            int mode = 0
        )
        {
            // Click handlers are wired to this state object rather than to the dialog, so they
            // read the kind, mode and host activity captured here and reach the shown alert
            // through Owner.
            StatusDialog.DialogState state = new StatusDialog.DialogState();
            state.Kind = kind;
            state.HostActivity = activity;
            state.Mode = mode;
            state.Anchor = view;
            state.Owner = this;
            // The builder and inflater take the context of the anchor view, so the anchor must
            // already be attached to a context and must not be null.
            dialogBuilder = new AlertDialog.Builder(state.Anchor.Context);
            var inflater = (Android.Views.LayoutInflater)state.Anchor.Context.GetSystemService(StringResources.GetString(6055));
            // The layout is inflated without a parent, so padding and colours are set on the
            // returned view directly before it is handed to the builder.
            var dialogView = inflater.Inflate(EmbeddedData.ReadInt32(27736), null);
            dialogView.SetPadding(EmbeddedData.ReadInt32(27740), EmbeddedData.ReadInt32(27744), EmbeddedData.ReadInt32(27748), EmbeddedData.ReadInt32(27752));

            // Each kind sets its own background, text colours, one button's visibility and whether
            // the alert can be cancelled; values that fall outside the listed kinds use the
            // default branch.
            switch (state.Kind)
            {
                case ClaimHelper.DialogKind.Info:
                    dialogView.SetBackgroundColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27756)));

                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27760)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27764)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27768)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27772)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27776)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27780)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27784)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27788)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27792)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27796)));
                    dialogView.FindViewById<Android.Widget.Button>(EmbeddedData.ReadInt32(27800)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(27804);

                    dialogBuilder.SetCancelable(EmbeddedData.ReadInt32(27808) != 0);
                    break;
                case ClaimHelper.DialogKind.Warning:
                    // Only this branch uses a fixed platform colour instead of a resource colour
                    // looked up through the context.
                    dialogView.SetBackgroundColor(Android.Graphics.Color.Red);

                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27812)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27816)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27820)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27824)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27828)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27832)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27836)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27840)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27844)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27848)));
                    dialogView.FindViewById<Android.Widget.Button>(EmbeddedData.ReadInt32(27852)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(27856);

                    dialogBuilder.SetCancelable(EmbeddedData.ReadInt32(27860) != 0);
                    break;
                case ClaimHelper.DialogKind.Question:
                // Question and Custom share one appearance and one fixed label.
                case ClaimHelper.DialogKind.Custom:
                    dialogView.SetBackgroundColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27864)));

                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27868)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27872)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27876)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27880)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27884)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27888)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27892)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27896)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27900)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27904)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27908)).Text = StringResources.GetString(4417);
                    dialogView.FindViewById<Android.Widget.Button>(EmbeddedData.ReadInt32(27912)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(27916);

                    dialogBuilder.SetCancelable(EmbeddedData.ReadInt32(27920) != 0);
                    break;
                default:
                    dialogView.SetBackgroundColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27924)));

                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27928)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27932)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27936)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27940)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27944)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27948)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27952)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27956)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27960)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(27964)));
                    dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27968)).Text = StringResources.GetString(6086);

                    dialogBuilder.SetCancelable(EmbeddedData.ReadInt32(27972) != 0);

                    break;
            }

            // These shared settings run after the switch, so they apply to every kind.
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27976)).SetTypeface(null, (Android.Graphics.TypefaceStyle)EmbeddedData.ReadInt32(27980));
            // Text is assigned before the null check, so a null title leaves the view empty and
            // the check below then changes its visibility.
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27984)).Text = title;
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(27988)).SetPadding(EmbeddedData.ReadInt32(27992), EmbeddedData.ReadInt32(27996), EmbeddedData.ReadInt32(28000), EmbeddedData.ReadInt32(28004));

            // Each null string changes the visibility of its own view independently, so callers
            // may omit any of the title, message or buttons.
            if (title == null)
            {
                dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28008)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(28012);
            }

            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28016)).Text = message;
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28020)).SetPadding(EmbeddedData.ReadInt32(28024), EmbeddedData.ReadInt32(28028), EmbeddedData.ReadInt32(28032), EmbeddedData.ReadInt32(28036));

            if (message == null)
            {
                dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28040)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(28044);
            }
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28048)).Text = firstButton;
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28052)).SetPadding(EmbeddedData.ReadInt32(28056), EmbeddedData.ReadInt32(28060), EmbeddedData.ReadInt32(28064), EmbeddedData.ReadInt32(28068));

            if (firstButton == null)
            {
                dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28072)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(28076);
            }

            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28080)).Text = secondButton;
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28084)).SetPadding(EmbeddedData.ReadInt32(28088), EmbeddedData.ReadInt32(28092), EmbeddedData.ReadInt32(28096), EmbeddedData.ReadInt32(28100));

            if (secondButton == null)
            {
                dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28104)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(28108);
            }

            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28112)).Text = thirdButton;
            dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28116)).SetPadding(EmbeddedData.ReadInt32(28120), EmbeddedData.ReadInt32(28124), EmbeddedData.ReadInt32(28128), EmbeddedData.ReadInt32(28132));
            if (thirdButton == null)
            {
                dialogView.FindViewById<Android.Widget.TextView>(EmbeddedData.ReadInt32(28136)).Visibility = (Android.Views.ViewStates)EmbeddedData.ReadInt32(28140);
            }

            // The permission handler and the dismiss handler are attached once here; building the
            // dialog again adds a fresh pair to the new view only.
            dialogView.FindViewById<Android.Widget.TableRow>(EmbeddedData.ReadInt32(28144)).SetPadding(EmbeddedData.ReadInt32(28148), EmbeddedData.ReadInt32(28152), EmbeddedData.ReadInt32(28156), EmbeddedData.ReadInt32(28160));
            dialogView.FindViewById<Android.Widget.Button>(EmbeddedData.ReadInt32(28164)).Click += state.OnPermissionClick;
            dialogView.FindViewById<Android.Widget.Button>(EmbeddedData.ReadInt32(28168)).Click += state.OnDismissClick;

            // The view is attached to the builder but not shown; nothing is displayed until Show
            // is called.
            dialogBuilder.SetView(dialogView);
        }

        /// <summary>
        /// Keeps the returned alert so the click handlers can dismiss it; before Show runs, the
        /// handlers see a null alert.
        /// </summary>
        internal void Show()
        {
            alertDialog = dialogBuilder.Show();
        }

        /// <summary>
        /// Holds the values the click handlers need, because the handlers run after the constructor
        /// has returned.
        /// </summary>
        private sealed class DialogState
        {
            public ClaimHelper.DialogKind Kind;
            public Android.App.Activity HostActivity;
            public StatusDialog Owner;
            public int Mode;
            public Android.Views.View Anchor;

            public DialogState()
            {
            }

            /// <summary>
            /// Runs for the first button: it may request a permission, then always dismisses the
            /// alert if it was shown, then may show a trial notice depending on the mode.
            /// </summary>
            internal void OnPermissionClick(object sender, System.EventArgs e)
            {
                // The permission request happens only for one kind, and it is sent before the
                // alert is dismissed.
                if ((int)Kind == EmbeddedData.ReadInt32(36322))
                {
                    Activity context = HostActivity;
                    // The array is sized and indexed from embedded values, so the length must
                    // exceed the index used on the next line or the store throws.
                    string[] permissions = new string[EmbeddedData.ReadInt32(36326)];
                    permissions[EmbeddedData.ReadInt32(36330)] = StringResources.GetString(1294);
                    // The result comes back to the host activity under this request code, not to
                    // this dialog.
                    Android.Support.V4.App.ActivityCompat.RequestPermissions(context, permissions, EmbeddedData.ReadInt32(36334));
                }

                if (Owner.alertDialog != null)
                {
                    Owner.alertDialog.Dismiss();
                }
                // The trial notice is checked even when the alert was never shown, since this test
                // does not depend on the dismiss above.
                if (Mode == EmbeddedData.ReadInt32(36338))
                {
                    // A second message is shown only when the trial helper returns false.
                    if (!ClaimHelper.ShowTrialNotice(HostActivity, Anchor))
                    {
                        MessageDialog notice = new MessageDialog
                        (
                            HostActivity,
                            Anchor,
                            StringResources.GetString(17967),
                            StringResources.GetString(18008),
                            StringResources.GetString(18536),
                            StringResources.GetString(19084)
                        );
                        notice.Show();
                    }

                }

            }

            /// <summary>
            /// The second button either closes the alert or ends the process, depending on the
            /// mode.
            /// </summary>
            internal void OnDismissClick(object sender, System.EventArgs e)
            {
                // In the matching mode the alert is only dismissed; with a null alert nothing
                // happens.
                if (Mode == EmbeddedData.ReadInt32(36342))
                {
                    if (Owner.alertDialog != null)
                    {

                        Owner.alertDialog.Dismiss();
                        return;
                    }
                }
                else
                {
                    // Any other mode terminates the whole process, but only once the alert has
                    // been shown, so a click before Show does nothing.
                    if (Owner.alertDialog != null)
                    {
                        Java.Lang.JavaSystem.Exit(EmbeddedData.ReadInt32(36346));
                    }
                }
            }
        }

    }
}
