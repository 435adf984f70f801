using System.Reflection;
using System.Windows.Forms;
using Rewiks.tool.constants;

namespace Rewiks.view
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            this.nameLabel.Text = Constants.AplikationName;
            this.versionLabel.Text = "Wersja " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
