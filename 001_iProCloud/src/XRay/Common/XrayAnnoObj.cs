using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

namespace iProCloud.XRay.Common
{
    /// <summary>
    /// One annotation drawn on an image (pen stroke, line, circle, implant...). AnnoType is the XRayEditMode,
    /// points are in image pixels, Rotate in degrees, Scale in percent (implants). The image's list is kept
    /// as JSON in Images.Anno.
    /// </summary>
    public class XrayAnnoObj
    {
        public int AnnoType { get; set; }
        public Color AnnoColor { get; set; }
        public int LineWidth { get; set; }
        public List<Point> AnnoPoints { get; set; }
        public float Rotate { get; set; }
        public int Scale { get; set; }

        public XrayAnnoObj(int annoType, Color annoColor, int lineWidth, List<Point> annoPoints, float rotate, int scale)
        {
            AnnoType = annoType;
            AnnoColor = annoColor;
            LineWidth = lineWidth;
            AnnoPoints = new List<Point>(annoPoints ?? new List<Point>());
            Rotate = rotate;
            Scale = scale;
        }

        public void AnnoPointClear()
        {
            AnnoPoints.Clear();
        }

        public static string ConvertToJson(List<XrayAnnoObj> list)
        {
            return JsonConvert.SerializeObject(list);
        }

        /// <summary>
        /// Fills list with the annotations kept in json (empty when json is empty).
        /// </summary>
        public static void ConvertToList(string json, ref List<XrayAnnoObj> list)
        {
            list.Clear();
            if (string.IsNullOrWhiteSpace(json)) return;
            list.AddRange(JsonConvert.DeserializeObject<List<XrayAnnoObj>>(json));
        }
    }
}
