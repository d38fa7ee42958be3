namespace Com.Teltador.AR.Rendering
{
	/// <summary>
	/// Class used for rendering.
	/// </summary>
	public class Renderer
	{
		/// <summary>
		/// Initialize renderer with context.
		/// </summary>
		/// <param name="context">Context.</param>
		public static void Init(Android.Content.Context context){
		}

		/// <summary>
		/// Sets the renderer rendering surface.
		/// </summary>
		/// <param name="view">View.</param>
		public static void SetRenderingSurface(CameraRenderer view){
		}

		/// <summary>
		/// Start rendering teltador augmentation.
		/// </summary>
		public static void Start(){
		}

		/// <summary>
		/// Stop rendering teltador augmentation.
		/// </summary>
		public static void Stop(){
		}

		/// <summary>
		/// Releases the augmentation that were loaded for rendering.
		/// </summary>
		/// <param name="augmentationPath">Augmentation path.</param>
		public static void Release(string augmentationPath){
		}

		/// <summary>
		/// Releases all augmentation that were loaded for rendering.
		/// </summary>
		public static void Release(){
		}

		/// <summary>
		/// Gets the renderer state.
		/// </summary>
		/// <returns>The state.</returns>
		public static RendererState GetState(){
			// Always reports NORMAL, whatever Start, Stop or Release were called before, because
			// no state is kept here. Callers that branch on the state never see another value from
			// this class.
			return RendererState.NORMAL;
		}
	}

}
