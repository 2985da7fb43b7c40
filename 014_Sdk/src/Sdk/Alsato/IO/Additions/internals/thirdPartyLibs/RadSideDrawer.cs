/*
 * Finds Telerik's RadSideDrawer type by reflection once, when the static class is first used and
 * only if Telerik.HasTelerik is true, and logs whether it was found. Content checks a view's
 * runtime type against that type and reads the MainContent and DrawerContent properties by
 * reflection into a RadSideDrawerContent pair. Null input, a view of another type and any
 * exception during the lookup all give null, with exceptions logged as warnings.
 */
using System;
using Microsoft.Maui.Controls;

namespace Sdk.Alsato.IO.Additions.internals.thirdPartyLibs
{
    /// <summary>
    /// Immutable pair of the two views read from a drawer; the fields are set only by the
    /// constructor.
    /// </summary>
    internal class RadSideDrawerContent
    {
        private View _mainContent;
        private View _drawerContent;
        internal View MainContent => _mainContent;
        internal View DrawerContent => _drawerContent;

        internal RadSideDrawerContent(View mainContent, View drawerContent)
        {
            _mainContent = mainContent;
            _drawerContent = drawerContent;
        }
    }

    internal static class RadSideDrawer
    {
        private const string RadSideDrawerTypeName = "Telerik.XamarinForms.Primitives.RadSideDrawer";
        private const string MainContentPropertyName = "MainContent";
        private const string DrawerContentPropertyName = "DrawerContent";

        /// <summary>
        /// Stays null when Telerik is absent or the type lookup failed or threw.
        /// </summary>
        private static Type radSideDrawerType;

        static RadSideDrawer()
        {
            if (Telerik.HasTelerik)
            {
                try
                {
                    radSideDrawerType = Telerik.TelerikAssembly.GetType(RadSideDrawerTypeName);
                }
                catch (Exception e)
                {
                    AlsatoLogger.Warn("RadSideDrawer", e);
                    radSideDrawerType = null;
                }

                if (radSideDrawerType == null)
                {
                    AlsatoLogger.Info("No Telerik RadSideDrawer found");
                }
                else
                {
                    AlsatoLogger.Info("Telerik RadSideDrawer found");
                }
            }
        }

        internal static RadSideDrawerContent Content(View drawer)
        {
            if (drawer == null)
                return null;

            var viewType = drawer.GetType();

            if (viewType == null)
                return null;

            RadSideDrawerContent content = null;

            try
            {
                // Accepts the drawer type itself or any type derived from it.
                if (viewType == radSideDrawerType || viewType.IsSubclassOf(radSideDrawerType))
                {
                    // A missing property gives a null PropertyInfo and a non-View value fails the
                    // cast; both throw and end in the catch below.
                    var mainContent = (View)viewType.GetProperty(MainContentPropertyName).GetValue(drawer, null);
                    var drawerContent = (View)viewType.GetProperty(DrawerContentPropertyName).GetValue(drawer, null);

                    content = new RadSideDrawerContent(mainContent, drawerContent);
                }
            }
            catch (Exception e)
            {
                AlsatoLogger.Warn("RadSideDrawer.Content", e);
                content = null;
            }

            return content;
        }
    }
}
