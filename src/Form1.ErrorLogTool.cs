using System;
using System.IO.Compression;
using System.Windows.Forms;

namespace VeldaRen {
    public partial class Form1 : Form {
        private sealed class ErrorLogTool {
            /// <summary>
            /// Starts null; the first AddErrorString concatenation treats null as empty.
            /// </summary>
            public string tooltipstring;

            public ErrorLogTool() { }
            /// <summary>
            /// Each line ends with Environment.NewLine, so the built text always ends in a trailing
            /// line break.
            /// </summary>
            public void AddErrorString(string Line) { tooltipstring += Line + Environment.NewLine; }
        }
    }
}
