using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvreRa.AchWizard
{
  /// <summary>
  /// A designer-supported component. Adding it to a container lets that container dispose it along
  /// with the form.
  /// </summary>
  public class ImageListMultiresolution: Component
  {
    private System.ComponentModel.Container components = null;

    //
    // Public methods: 
    public ImageListMultiresolution(System.ComponentModel.IContainer container)
    {
      ///
      /// Required for Windows.Forms Class Composition Designer support
      /// 
      container.Add(this);
      InitializeComponent();
    }

    //
    // Public methods: 
    public ImageListMultiresolution()
    {
      ///
      /// Required for Windows.Forms Class Composition Designer support
      /// 
      InitializeComponent();
    }
    
    public void AddStrip(Image imageStrip)
    {
    }

    /// 
    /// Clean up any resources being used.
    /// 
    protected override void Dispose( bool disposing )
    {
      // The check skips disposal when components was never created, and base.Dispose still always
      // runs.
      if( disposing && components != null )
        components.Dispose();
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// 
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// 
    private void InitializeComponent()
    {

      components = new System.ComponentModel.Container();

    }
    #endregion
  }
}
