/*
 * Shows a list of strings in an Android list view and styles one selected row differently from the
 * rest. SelectItem stores a position, and GetView asks GetItemViewType whether each row's position
 * matches it before picking a text and background colour pair.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public class ListViewAdapter : BaseAdapter<string>
    {
        List<string> StringList;

        /// <summary>
        /// Defaults to 0, so the first row counts as selected until SelectItem is called.
        /// </summary>
        int SelectedPosition;

        int TYPE_0 = 0;
        /// <summary>
        /// GetView compares GetItemViewType's result against this value, which is read from
        /// embedded data.
        /// </summary>
        int TYPE_1 = EmbeddedData.ReadInt32(25228);

        public ListViewAdapter(List<string> StringList)
        {
            this.StringList = StringList;
        }

        /// <summary>
        /// Only records the position; rows that are already drawn keep their colours until they are
        /// drawn again.
        /// </summary>
        public void SelectItem(int position)
        {
            SelectedPosition = position;
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the row id, so row 3 has id 3.
            return position;
        }
        public override string this[int position]
        {
            get { return StringList[position]; }
        }
        public override int Count
        {
            get { return StringList.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row is inflated on every call, and passing false leaves attaching it to the
            // list view.
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Newlistview_layout, parent, false);
            TextView textView = view.FindViewById<TextView>(Resource.Id.textView);

            textView.Text = StringList[position];
            var type = GetItemViewType(position);

            // The selected row gets the first colour pair and every other row gets the second.
            if (type == TYPE_1)
            {
                textView.SetTextColor(ClaimHelper.GetColor(view.Context, EmbeddedData.ReadInt32(25212)));
                textView.SetBackgroundColor(ClaimHelper.GetColor(view.Context, EmbeddedData.ReadInt32(25216)));
            }
            else
            {
                textView.SetTextColor(ClaimHelper.GetColor(view.Context, EmbeddedData.ReadInt32(25220)));
                textView.SetBackgroundColor(ClaimHelper.GetColor(view.Context, EmbeddedData.ReadInt32(25224)));
            }

            return view;
        }
        public override int GetItemViewType(int position)
        {
            if (position == SelectedPosition)
            {
                return TYPE_1;
            }
            else
            {
                return TYPE_0;
            }
        }
    }
}
