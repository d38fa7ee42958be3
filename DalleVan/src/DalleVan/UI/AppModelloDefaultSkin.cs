using GartaTo.Models;

namespace DalleVan.UI
{
	/// <summary>
	/// Default skin: no custom icons or background, white loader, black gradient start, and an
	/// empty gradient end colour.
	/// </summary>
	public class AppModelloDefaultSkin : AppSkin
	{
		public AppModelloDefaultSkin() : 
			base(backIconCode: 0, 
				reloadIconCode : 0, 
				settingsIconCode : 0,
				backgroundImage: 0,
				loaderColor: "#ffffff",
				gradientEnabled: true,
				gradientStartColor: "#000000",
				gradientEndColor: "",
				buttonLoaderBackgroundColor: null,
                buttonLoaderInnerStrokeColor: "#E8E8E8",
				heightButtonLoaderEnabled: true,
				buttonLoaderProgressColor: "#ffffff")
		{
			// The app's own skin keeps the default header and panel colours, so restoring it
			// recolours the toolbar back instead of leaving the last content's colours.
			HeaderBackgroundColor = "#212121";
			HeaderFontColor = "#FFFFFF";
			ModalViewBackgroundColor = "#FFFFFF";
		}
	}
}
