using System;
using System.IO.Compression;
using System.Windows.Forms;

namespace VeldaRen {
    public partial class Form1 : Form {
        private sealed class TooltipBuilder {
            /// <summary>
            /// Starts null; the first AddLine concatenation treats null as empty.
            /// </summary>
            public string tooltipstring;

            public TooltipBuilder() { }
            /// <summary>
            /// Each line ends with Environment.NewLine, so the built text always ends in a trailing
            /// line break.
            /// </summary>
            public void AddLine(string Line) { tooltipstring += Line + Environment.NewLine; }
        }
    }
}
