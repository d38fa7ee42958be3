/*
 * One skin's settings as a sqlite-net row keyed by Id; Content, Marker and MarkerPattern pick
 * their skin by matching their SkinId to this Id in FindSkin.
 */
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// Colours, icons and logo the app takes on for a content, pattern or marker. Colours are
    /// "#rrggbb" strings; an empty one keeps the app's own.
    /// </summary>
    public class AppSkin
    {
        /// <summary>
        /// Id has no AutoIncrement, so the caller sets it, and two skins with the same Id cannot
        /// both be stored as separate rows.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }
        public string HeaderTitle { get; set; }
        public string HeaderLogoUrl { get; set; }
        public string HeaderBackgroundColor { get; set; }
        public string HeaderFontColor { get; set; }
        public string ModalViewBackgroundColor { get; set; }
        public int BackIconCode { get; set; }
        public int ReloadIconCode { get; set; }
        public int SettingsIconCode { get; set; }
        public int BackgroundImage { get; set; }
        public string LoaderColor { get; set; }
        public bool GradientEnabled { get; set; }
        public string GradientStartColor { get; set; }
        public string GradientEndColor { get; set; }
        public string ButtonLoaderBackgroundColor { get; set; }
        public string ButtonLoaderInnerStrokeColor { get; set; }
        public bool HeightButtonLoaderEnabled { get; set; }
        public string ButtonLoaderProgressColor { get; set; }

        /// <summary>
        /// sqlite-net builds rows it reads through a parameterless constructor; every property
        /// starts at its default, and DefaultSkin relies on this before setting its three colours.
        /// </summary>
        public AppSkin()
        {
        }

        /// <summary>
        /// Sets only the icon, background, loader and gradient settings; Id, the four header fields
        /// and ModalViewBackgroundColor stay at 0 or null.
        /// </summary>
        public AppSkin(int backIconCode, int reloadIconCode, int settingsIconCode, int backgroundImage, string loaderColor, bool gradientEnabled,
            string gradientStartColor, string gradientEndColor, string buttonLoaderBackgroundColor, string buttonLoaderInnerStrokeColor,
            bool heightButtonLoaderEnabled, string buttonLoaderProgressColor)
        {
            BackIconCode = backIconCode;
            ReloadIconCode = reloadIconCode;
            SettingsIconCode = settingsIconCode;
            BackgroundImage = backgroundImage;
            LoaderColor = loaderColor;
            GradientEnabled = gradientEnabled;
            GradientStartColor = gradientStartColor;
            GradientEndColor = gradientEndColor;
            ButtonLoaderBackgroundColor = buttonLoaderBackgroundColor;
            ButtonLoaderInnerStrokeColor = buttonLoaderInnerStrokeColor;
            HeightButtonLoaderEnabled = heightButtonLoaderEnabled;
            ButtonLoaderProgressColor = buttonLoaderProgressColor;
        }
    }
}
