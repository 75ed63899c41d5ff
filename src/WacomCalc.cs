/*
 * Maps pen coordinates from the tablet's range to client-area or screen pixels. Each axis is
 * scaled in proportion to the tablet maximum from ICapability, then rounded to whole pixels.
 */
using System.Drawing;
using wgssSTU;

namespace egraphing{
    class WacomCalc{
        public PointF tabletToClient(IPenData penData, Size ClientSize, ICapability m_capability, int w, int h) {
            return tabletToClientDirect(penData.x, penData.y, m_capability,w,h);
        }

        public PointF tabletToClientDirect(ushort x, ushort y, ICapability m_capability, int w, int h) { 
            // For example, x 5000 with tabletMaxX 10000 and w 640 gives 320; the rounded Point
            // converts back to PointF on return.
            return Point.Round(new PointF((float)x * (float)w / (float)m_capability.tabletMaxX, (float)y * (float)h / (float)m_capability.tabletMaxY));
        }

        public Point tabletToScreen(IPenData penData, ICapability m_capability) {
            return Point.Round(new PointF((float)penData.x * (float)m_capability.screenWidth / (float)m_capability.tabletMaxX, (float)penData.y * (float)m_capability.screenHeight / (float)m_capability.tabletMaxY));
        }

        public Point clientToScreen(Point pt, Size ClientSize, ICapability m_capability) {
            return Point.Round(new PointF((float)pt.X * (float)m_capability.screenWidth / (float)ClientSize.Width, (float)pt.Y * (float)m_capability.screenHeight / (float)ClientSize.Height));
        }
    }
}
