namespace VeldaRen {
    public partial class Form1 : System.Windows.Forms.Form {

    }
}
