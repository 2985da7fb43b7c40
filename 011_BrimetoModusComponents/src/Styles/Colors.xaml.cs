/*
 * Fills this resource dictionary at construction with fixed RGBA colors, each added under its own
 * string key for lookup by styles.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Brimeto.Modus.Components.Styles
{
    [XamlFilePath("Styles\\Colors.xaml")]
    public class Colors : global::Microsoft.Maui.Controls.ResourceDictionary
    {
		public Colors()
		{
			// Without this call the dictionary stays empty.
			InitializeComponent();
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
		private void InitializeComponent()
		{
			var color = new global::Microsoft.Maui.Graphics.Color(0f, 0.30980393f, 0.5137255f, 1f);
			var color2 = new global::Microsoft.Maui.Graphics.Color(0f, 0.3882353f, 0.6392157f, 1f);
			var color3 = new global::Microsoft.Maui.Graphics.Color(0f, 0.3882353f, 0.6392157f, 1f);
			var color4 = new global::Microsoft.Maui.Graphics.Color(0.05490196f, 0.25490198f, 0.42352942f, 1f);
			var color5 = new global::Microsoft.Maui.Graphics.Color(0.12941177f, 0.4862745f, 0.73333335f, 1f);
			var color6 = new global::Microsoft.Maui.Graphics.Color(0.003921569f, 0.6039216f, 0.92156863f, 1f);
			var color7 = new global::Microsoft.Maui.Graphics.Color(0.8627451f, 0.92941177f, 0.9764706f, 1f);
			var color8 = new global::Microsoft.Maui.Graphics.Color(0.14509805f, 0.16470589f, 0.18039216f, 1f);
			var color9 = new global::Microsoft.Maui.Graphics.Color(0.09019608f, 0.10980392f, 0.11764706f, 1f);
			var color10 = new global::Microsoft.Maui.Graphics.Color(0.20784314f, 0.22745098f, 0.2509804f, 1f);
			var color11 = new global::Microsoft.Maui.Graphics.Color(0.27450982f, 0.29411766f, 0.32156864f, 1f);
			var color12 = new global::Microsoft.Maui.Graphics.Color(0.34509805f, 0.36078432f, 0.39607844f, 1f);
			var color13 = new global::Microsoft.Maui.Graphics.Color(0.41568628f, 0.43137255f, 0.4745098f, 1f);
			var color14 = new global::Microsoft.Maui.Graphics.Color(0.49019608f, 0.5019608f, 0.5529412f, 1f);
			var color15 = new global::Microsoft.Maui.Graphics.Color(0.5647059f, 0.5764706f, 0.62352943f, 1f);
			var color16 = new global::Microsoft.Maui.Graphics.Color(0.6392157f, 0.6509804f, 0.69411767f, 1f);
			var color17 = new global::Microsoft.Maui.Graphics.Color(0.7176471f, 0.7254902f, 0.7647059f, 1f);
			var color18 = new global::Microsoft.Maui.Graphics.Color(0.79607844f, 0.8039216f, 0.8392157f, 1f);
			var color19 = new global::Microsoft.Maui.Graphics.Color(0.8784314f, 0.88235295f, 0.9137255f, 1f);
			var color20 = new global::Microsoft.Maui.Graphics.Color(0.94509804f, 0.94509804f, 0.9647059f, 1f);
			var color21 = new global::Microsoft.Maui.Graphics.Color(1f, 1f, 1f, 1f);
			var color22 = new global::Microsoft.Maui.Graphics.Color(0.89411765f, 0.5764706f, 0.14509805f, 1f);
			var color23 = new global::Microsoft.Maui.Graphics.Color(0.9843137f, 0.6784314f, 0.14901961f, 1f);
			var color24 = new global::Microsoft.Maui.Graphics.Color(0.99607843f, 0.75686276f, 0.34117648f, 1f);
			var color25 = new global::Microsoft.Maui.Graphics.Color(1f, 0.9607843f, 0.89411765f, 1f);
			var color26 = new global::Microsoft.Maui.Graphics.Color(0.67058825f, 0.12156863f, 0.14901961f, 1f);
			var color27 = new global::Microsoft.Maui.Graphics.Color(0.85490197f, 0.12941177f, 0.17254902f, 1f);
			var color28 = new global::Microsoft.Maui.Graphics.Color(0.9098039f, 0.3882353f, 0.3882353f, 1f);
			var color29 = new global::Microsoft.Maui.Graphics.Color(0.9843137f, 0.83137256f, 0.84313726f, 1f);
			var color30 = new global::Microsoft.Maui.Graphics.Color(0f, 0.4f, 0.21960784f, 1f);
			var color31 = new global::Microsoft.Maui.Graphics.Color(0.11764706f, 0.5411765f, 0.26666668f, 1f);
			var color32 = new global::Microsoft.Maui.Graphics.Color(0.30588236f, 0.6509804f, 0.27450982f, 1f);
			var color33 = new global::Microsoft.Maui.Graphics.Color(0.8784314f, 0.9254902f, 0.8117647f, 1f);
			var transparent = global::Microsoft.Maui.Graphics.Colors.Transparent;
			var color34 = new global::Microsoft.Maui.Graphics.Color(0f, 0f, 0f, 0.5019608f);
			var color35 = new global::Microsoft.Maui.Graphics.Color(0.21176471f, 0.20784314f, 0.27058825f, 0.3019608f);
			var colors = this;
			var nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
			colors.Add("BrimetoBlueDark", color);
			colors.Add("BrimetoBlue", color2);
			colors.Add("Blue", color3);
			colors.Add("BlueDark", color4);
			colors.Add("BlueLight", color5);
			colors.Add("HighlightBlue", color6);
			colors.Add("BluePale", color7);
			colors.Add("BrimetoGray", color8);
			colors.Add("Gray10", color9);
			colors.Add("Gray9", color10);
			colors.Add("Gray8", color11);
			colors.Add("Gray7", color12);
			colors.Add("Gray6", color13);
			colors.Add("Gray5", color14);
			colors.Add("Gray4", color15);
			colors.Add("Gray3", color16);
			colors.Add("Gray2", color17);
			colors.Add("Gray1", color18);
			colors.Add("Gray0", color19);
			colors.Add("GrayLight", color20);
			colors.Add("White", color21);
			colors.Add("YellowDark", color22);
			colors.Add("Yellow", color23);
			colors.Add("YellowLight", color24);
			colors.Add("YellowPale", color25);
			colors.Add("RedDark", color26);
			colors.Add("Red", color27);
			colors.Add("RedLight", color28);
			colors.Add("RedPale", color29);
			colors.Add("GreenDark", color30);
			colors.Add("Green", color31);
			colors.Add("GreenLight", color32);
			colors.Add("GreenPale", color33);
			colors.Add("Transparent", transparent);
			colors.Add("ModalDimmedBackgroundColor", color34);
			colors.Add("ModalShadowColor", color35);
			return;
		}
    }
}
