namespace Com.Teltador.AR.Rendering
{
	/// <summary>
	/// Camera view that the renderer draws the augmentation on.
	/// </summary>
	public class CameraRenderer : GLTextureView
	{
		public CameraRenderer(Android.Content.Context context) : base(context)
		{
		}
	}

	/// <summary>
	/// State reported by Renderer.GetState.
	/// </summary>
	public enum RendererState
	{
		NORMAL
	}
}
