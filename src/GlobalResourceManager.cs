/*
 * Shared font for every form; Initialize must run before any form is constructed.
 */
using System.Drawing;

namespace EvteMex
{
    static class GlobalResourceManager
    {
        public static Font Font;

        public static void Initialize()
        {
            Font = new Font("Microsoft YaHei", 9F);
        }
    }
}
