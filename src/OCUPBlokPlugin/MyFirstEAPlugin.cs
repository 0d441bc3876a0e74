using System;
using System.Windows.Forms;
 
 
namespace OCUPBlokPlugin
{
    public class MyFirstEAPlugin
    {
 
        // define menu constants - Define názvy odkazů na menu
        private const string menuHeader = "-&OCUP blok plug-in";
        /// <summary>
        /// The same constant is matched in EA_GetMenuItems, EA_GetMenuState and EA_MenuClick; an
        /// item added to the submenu needs a case in all three.
        /// </summary>
        private const string menuItemAbout = "&About...";
        // Vstupní bod do pluginu, provede se jako první
        public String EA_Connect(EA.Repository Repository)

        {
            return "";
        }
 
 // EA po použití odpojí plugin od repository, přitom se provede Garbage Collection
        public void EA_Disconnect()     // Garbage collection
        {
            GC.Collect();
            // Wait after Collect so finalizers queued by that collection run before EA_Disconnect
            // returns.
            GC.WaitForPendingFinalizers();
        }
 
 
        /////////////////////////////////////////////////////////////////////////////
        // EA_GetMenuItems
        //  Called by Enterprise Architect whenever the user right-clicks in the
        //  model browser or presses Alt-C to request context-specific menu items.
        //  Parameters:
        //      Repository - instance of the EA repository
        //      Location, MenuName - reference points within the EA menu system enabling
        //      discrimination of the context menu to be displayed on screen

        public Object EA_GetMenuItems(EA.Repository Repository, String Location, String MenuName)
        {
 
            switch (MenuName)
            {
                // An empty MenuName is the top level, where only the header is offered.
                case "":                               // Root menu
 
                    return menuHeader;                      // Vrací název pluginu - konstantu menuHeader
            
                case menuHeader:
                    return new string[] { menuItemAbout };
                     
            }
            // Any other menu gets an empty string, so no items are added there.
            return "";
        }
 
 
  // ENABLED a CHECKED jsou content-oriented commands, testující dostupnost menu pro konkrétní prvek
        // EA_GetMenuState etapa je mezi zobrazením menu (v Repository) a kliknutím na menu
        public void EA_GetMenuState(EA.Repository Repository, String Location, string MenuName, string ItemName, ref Boolean IsEnabled, ref Boolean IsChecked)
        {
            // IsChecked is never assigned, so it keeps the value passed in.
            switch (ItemName)
            { // definuje vlastní položku
                case menuItemAbout:
                    // define the state of the about menu option
                    IsEnabled = true;
                    return;
            }
            // Všechny ostatní položky jsou v default false
            IsEnabled = false;                                      
        }
            
 
        // Called when the user clicks a menu item - volá se z EA pro položku vybranou uživatelem
        public void EA_MenuClick(EA.Repository Repository, String Location, String MenuName, String ItemName)
        {
            switch (ItemName)                   // Strukturovaná nabídka - přípravena pro více položek
            {
                case menuItemAbout:              // definuje text pro každou položku, která bude vyplivnuta v popup okně po kliknutí
                { 
                    MessageBox.Show("OCUP blok plug-in. Hello, EA user!");
                    // Return here so the unhandled-item message below is not shown as well.
                    return;
                }
 
            }
 
            // Pokud není položka v menu ošetřena v menuClick, vyplivne se tato message
            MessageBox.Show("Neobsloužená položka menu!");                      

        }
    }
}
