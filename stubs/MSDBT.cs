// Stand-in for the MSDBT wizard controls, which no registry serves: plain panels that hold the
// wizard's pages.
namespace MSDBT.MSDBTLibrary.Controls
{
	public class WizardControl : global::System.Windows.Forms.Panel
	{
	}

	public class WizardPage : global::System.Windows.Forms.Panel
	{
	}
}
