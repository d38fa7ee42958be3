/*
 * Pairs a marker and a scene into one payload, written to JSON as marker and scene. The
 * constructor stores both references as given, including null.
 */
using Newtonsoft.Json;
using DraneTix.WebService.Models.Recognition;

namespace DraneTix.WebService.Models.Rendering
{
    public class SaveMarkerScene
    {
        private SaveMarkerInfo _marker;
        [JsonProperty(PropertyName="marker")]
        public SaveMarkerInfo Marker
        {
            get { return _marker; }
            set { _marker = value; }
        }

        private SaveSceneInfo _scene;
        [JsonProperty(PropertyName="scene")]
        public SaveSceneInfo Scene
        {
            get { return _scene; }
            set { _scene = value; }
        }

        public SaveMarkerScene(SaveMarkerInfo marker, SaveSceneInfo scene)
        {
            _marker = marker;
            _scene = scene;
        }
    }
}
