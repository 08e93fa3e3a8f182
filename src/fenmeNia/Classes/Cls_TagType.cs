/*
 * Holds one tag picked in FrmSelectTags; its OK handler fills each field.
 */
using System;
using System.Drawing;

namespace fenmeNia.Classes
{
    public class Cls_TagType
    {
        public Int32 dcid;
        public String vcName;
        public String vcExplain;
        public Color color_selected;
        public Int32 dcidGroup;

        
    }
}
