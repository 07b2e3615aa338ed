/*
 * Contract for objects that supply an image together with a text label.
 */
namespace WelleNor.ActionSettingsUI2 {
    
    
    internal interface IImageSource {
        
        System.Drawing.Image GetImage();
        
        string GetLabel();
    }
}
