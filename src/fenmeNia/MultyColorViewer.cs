/*
 * A component that only stores an array of colours through ColorAray. The container constructor
 * adds it to that container so it is disposed together with it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fenmeNia
{
    public partial class MultyColorViewer : Component
    {
        public MultyColorViewer()
        {
            InitializeComponent();
        }
        public MultyColorViewer(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        Color[] _ColorArry ;
        public  Color[] ColorAray
        {
           set
            {
               _ColorArry = value;
            }
            get
            {
                return _ColorArry;
            }
        }

    }
}
