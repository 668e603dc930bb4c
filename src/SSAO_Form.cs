/*
 * Edits four SSAO settings (scale, sample radius, bias and intensity) with spinners that show
 * three decimals and step by 0.001. Any spinner change, including one made through the float
 * setters, sends all four values to LightEditorWrapper so the effect updates live. Done writes the
 * values as attributes of root/ssao in data/Shaders/SSAO.xml and closes the form.
 */
namespace LightEditor
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using System.Globalization;
    using LightEditorCLR; // used to update changes for ssao

    public partial class SSAO_Form : Form
    {
        public SSAO_Form()
        {
            InitializeComponent();
        }

        public float ScaleVal
        {
            // The spinners keep the default 0 to 100 range, so a value outside it throws
            // ArgumentOutOfRangeException. A value that differs from the current one raises
            // ValueChanged, which pushes all four values to the wrapper.
            set { myScaleNum.Value = (decimal)value; }
        }

        public float SampleRadius
        {
            set { myRadiusNum.Value = (decimal)value; }
        }

        public float Bias
        {
            set { myBiasNum.Value = (decimal)value; }
        }

        public float Intensity
        {
            set { myIntensityNum.Value = (decimal)value; }
        }

        void myDoneButton_Click(object sender, EventArgs e)
        {
            // save changes and export to ssao.xml
            XmlWriterSettings wSettings = new XmlWriterSettings();
            wSettings.Indent = true;
            // en-US formatting writes a period as the decimal separator, so 1.25 never becomes
            // "1,25" under a comma locale.
            NumberFormatInfo provider = new CultureInfo("en-US", false).NumberFormat;

            // The path is relative to the working directory, and any existing file there is
            // overwritten.
            XmlWriter data = XmlWriter.Create("data/Shaders/SSAO.xml", wSettings);

            data.WriteStartDocument();

            data.WriteStartElement("root");
            data.WriteStartElement("ssao");
            data.WriteAttributeString("scale", myScaleNum.Value.ToString(provider));
            data.WriteAttributeString("sample-rad", myRadiusNum.Value.ToString(provider));
            data.WriteAttributeString("bias", myBiasNum.Value.ToString(provider));
            data.WriteAttributeString("intensity", myIntensityNum.Value.ToString(provider));
            data.WriteEndElement();
            data.WriteEndElement();

            data.Flush();
            data.Close();

            Close();

        }

        /// <summary>
        /// All four values are sent together, so the wrapper gets the full set even when only one
        /// spinner changed.
        /// </summary>
        private void UpdateSSAO()
        {
            // update all simulation properties that
            // affect ssao in the CLR
            LightEditorWrapper.GetInstance().UpdateSSAO((float)myScaleNum.Value,
                (float)myRadiusNum.Value, (float)myBiasNum.Value, (float)myIntensityNum.Value);
        }

        private void SSAO_Form_Load(object sender, EventArgs e)
        {
            
        }

        private void myScaleNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateSSAO();
        }

        private void myRadiusNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateSSAO();
        }

        private void myBiasNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateSSAO();
        }

        private void myIntensityNum_ValueChanged(object sender, EventArgs e)
        {
            UpdateSSAO();
        }
    }
}
