/*
 * MainForm acts as an Infragistics draw filter: for image elements it asks to be called after the
 * image is drawn, then paints an icon loaded from the path held in the owning explorer-bar group's
 * Tag.
 */
using System;
using System.Windows.Forms;

namespace EvreRa.AchWizard
{
  public partial class MainForm : System.Windows.Forms.Form, Infragistics.Win.IUIElementDrawFilter
  {
    static private System.Windows.Forms.Form _Form = null ;
    static private System.Collections.SortedList _NachaRules = new System.Collections.SortedList() ;
    #region IUIElementDrawFilter Members
    bool Infragistics.Win.IUIElementDrawFilter.DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
    {
      // This code will not be called unless GetPhasesToFilter returns DrawPhase.AfterDrawImage
      
      System.Drawing.Rectangle r = drawParams.Element.RectInsideBorders;

      // Returning false leaves the element's default drawing in place.
      if (!(drawParams.Element is Infragistics.Win.ImageUIElement))
        return false;

      string icon = "NoIcon1";
      
      Infragistics.Win.UIElement el = drawParams.Element;
      // GetContext finds the explorer-bar group this element belongs to; elements outside a group,
      // or groups without a Tag, keep default drawing.
      Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup g = (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup) el.GetContext(typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup)) ;
      if (g != null)
      {
        if (g.Tag != null)
          icon = g.Tag.ToString() ;
        else
          return false;
      }
      else
        return false ;

      if (icon.Trim().Length == 0)
        return false ;
      
      
      // The Tag text is treated as an icon file path, loaded on each paint.
      System.Drawing.Icon ico = new System.Drawing.Icon(icon) ;
      if (ico == null)
        return false ;
      
      // Drawn at its own size at the top-left of the area inside the borders; returning true
      // reports the phase as handled.
      drawParams.Graphics.DrawIcon(ico, r.X, r.Y);
      ico.Dispose();
      return true;
    }

    Infragistics.Win.DrawPhase Infragistics.Win.IUIElementDrawFilter.GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
    {
      // Only image elements are filtered, and only after their image draws.
      if (drawParams.Element is Infragistics.Win.ImageUIElement)
        return Infragistics.Win.DrawPhase.AfterDrawImage;

      return Infragistics.Win.DrawPhase.None;
    }
    #endregion
  }
}
