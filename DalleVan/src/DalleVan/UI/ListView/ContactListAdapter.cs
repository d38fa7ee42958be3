/*
 * An ArrayAdapter over a Contatto array. For each position it inflates the given row layout and
 * fills the title, description and icon views from the matching item.
 */
using Android.Widget;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Views;
using GartaTo.Models;

namespace DalleVan.UI.ListView
{
	class ContactListAdapter : ArrayAdapter<Contatto>
	{
		Context _context;
		int _layoutResourceId;
		Contatto[] _contatti;
		public ContactListAdapter(Context context, int layoutResourceId, Contatto[] contatti) : base(context, layoutResourceId, contatti)
		{
			this._context = context;
			this._layoutResourceId = layoutResourceId;
			this._contatti = contatti;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// The adapter's context must be an Activity, because the cast throws for any other
			// context.
			var inflater = ((Activity)Context).LayoutInflater;
			// A new row is inflated on every call and convertView is not reused. Passing parent
			// with false supplies the layout parameters without attaching the row.
			View row = inflater.Inflate(_layoutResourceId, parent, false);
			Contatto contatto = _contatti[position];
			((TextView)row.FindViewById(Resource.Id.titlell_contact)).Text = contatto.Title;
			((TextView)row.FindViewById(Resource.Id.description_contact)).Text = contatto.Description;
			((ImageView)row.FindViewById(Resource.Id.image_contact)).SetImageResource(contatto.Icon);
			return row;
		}
	}
}
