/*
 * One element placed in a scene, with position, scale and orientation as three doubles each, the
 * media element it shows and a list of events. All of these are written to JSON under short names
 * such as posX. The constructor sets the transform and the media; events are added afterwards
 * through Events or the internal field.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DraneTix.WebService.Models.Rendering
{
    public class SceneElementInfo : IDataModel
    {
        /// <summary>
        /// Internal, so code in the assembly can add events directly. It starts as an empty list,
        /// so an element with no events serializes as an empty array unless the setter replaces it
        /// with null.
        /// </summary>
        internal List<SceneElementEventInfo> _events = new List<SceneElementEventInfo>(0);
        [JsonProperty(PropertyName="events")]
        public List<SceneElementEventInfo> Events
        {
            get { return _events; }
            set { _events = value; }
        }

        private double _positionX;
        [JsonProperty(PropertyName="posX")]
        public double PositionX
        {
            get { return _positionX; }
            set { _positionX = value; }
        }

        private double _positionY;
        [JsonProperty(PropertyName = "posY")]
        public double PositionY
        {
            get { return _positionY; }
            set { _positionY = value; }
        }

        private double _positionZ;
        [JsonProperty(PropertyName="posZ")]
        public double PositionZ
        {
            get { return _positionZ; }
            set { _positionZ = value; }
        }

        /// <summary>
        /// Values are stored as given; no range or unit is applied to position, scale or
        /// orientation here.
        /// </summary>
        private double _scaleX;
        [JsonProperty(PropertyName="scaleX")]
        public double ScaleX
        {
            get { return _scaleX; }
            set { _scaleX = value; }
        }

        private double _scaleY;
        [JsonProperty(PropertyName="scaleY")]
        public double ScaleY
        {
            get { return _scaleY; }
            set { _scaleY = value; }
        }

        private double _scaleZ;
        [JsonProperty(PropertyName="scaleZ")]
        public double ScaleZ
        {
            get { return _scaleZ; }
            set { _scaleZ = value; }
        }

        private double _orientationX;
        [JsonProperty(PropertyName="orientationX")]
        public double OrientationX
        {
            get { return _orientationX; }
            set { _orientationX = value; }
        }

        private double _orientationY;
        [JsonProperty(PropertyName="orientationY")]
        public double OrientationY
        {
            get { return _orientationY; }
            set { _orientationY = value; }
        }

        private double _orientationZ;
        [JsonProperty(PropertyName="orientationZ")]
        public double OrientationZ
        {
            get { return _orientationZ; }
            set { _orientationZ = value; }
        }

        /// <summary>
        /// MediaElement can only be replaced inside the assembly. The MediaElementInfo it points to
        /// has public setters, so its fields can still be changed through this property.
        /// </summary>
        private MediaElementInfo _mediaElement;
        [JsonProperty(PropertyName="mediaElement")]
        public MediaElementInfo MediaElement
        {
            get { return _mediaElement; }
            internal set { _mediaElement = value; }
        }

        /// <summary>
        /// Private, so outside code must use the full constructor.
        /// </summary>
        private SceneElementInfo() { }

        /// <summary>
        /// Takes nine doubles in the order position X, Y, Z, then scale, then orientation. They all
        /// share one type, so a misordered call still compiles.
        /// </summary>
        public SceneElementInfo(string uniqueId, double positionX, double positionY, double positionZ,
            double scaleX, double scaleY, double scaleZ, double orientationX, double orientationY, double orientationZ, MediaElementInfo mediaElement)
        {
            UniqueId = uniqueId;
            _positionX = positionX;
            PositionY = positionY;
            PositionZ = positionZ;
            ScaleX = scaleX;
            ScaleY = scaleY;
            ScaleZ = scaleZ;
            OrientationX = orientationX;
            OrientationY = orientationY;
            OrientationZ = orientationZ;
            MediaElement = mediaElement;
        }
    }
}
