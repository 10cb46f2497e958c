/*
 * Holds the data for one device entry: its name, status and configure text, numeric ID and parent
 * ID, and an image index. It has no behaviour of its own.
 */
using System;
namespace MobileDevicesConfigOP
{
    public class MobileDevice
    {
        public string Name { get; set; }
        public string Status { get; set; }
        public int ID { get; set; }
        public int ParentID { get; set; }
        public String Configure { get; set; }
        public int ImageIndex { get; set; }
    }
}
