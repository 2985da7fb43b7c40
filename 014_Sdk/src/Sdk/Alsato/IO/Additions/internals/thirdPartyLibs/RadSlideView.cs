/*
 * Resolves Telerik's RadSlideView, slide presenter and content manager types from the primitives
 * assembly and RadViewContainer from the common assembly, once and only if Telerik.HasTelerik is
 * true. IsRadSlideView matches a view whose runtime type is RadSlideView or derives from it.
 * Content uses that check, then walks private Telerik fields from the slide view through its
 * presenter and content manager to the list of native children, and returns the view held by the
 * child for the selected index. An unsupported setting, a type mismatch or any exception yields
 * null rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Maui.Controls;

namespace Sdk.Alsato.IO.Additions.internals.thirdPartyLibs
{
    internal static class RadSlideView
    {
        private const string RadSlideViewTypeName = "Telerik.XamarinForms.Primitives.RadSlideView";
        private const string ContentManagerTypeName = "Telerik.XamarinForms.Primitives.SlideView.ContentManagerBase";
        private const string RadSlideViewPresenterTypeName = "Telerik.XamarinForms.Primitives.RadSlideViewPresenter";
        private const string RadViewContainerTypeName = "Telerik.XamarinForms.Common.Android.RadViewContainer";
        private const string ContentManagerPropertyName = "contentManager";
        private const string NativeChildPropertyName = "nativeChilds";
        private const string SelectedIndexPropertyName = "SelectedIndex";
        private const string IsInfiniteScrollingEnabledPropertyName = "IsInfiniteScrollingEnabled";
        private const string PresenterPropertyName = "presenter";
        private const string ContentPropertyName = "view";

        /// <summary>
        /// These stay null when Telerik is absent or a lookup fails; Content needs all four
        /// resolved, and a null one throws inside its try and gives null.
        /// </summary>
        private static Type RadSlideViewType;
        private static Type ContentManagerType;
        private static Type PresetenterType;
        private static Type RadViewContainerType;

        static RadSlideView()
        {
            if (Telerik.HasTelerik)
            {
                try
                {
                    RadSlideViewType = Telerik.TelerikAssembly.GetType(RadSlideViewTypeName);
                    PresetenterType = Telerik.TelerikAssembly.GetType(RadSlideViewPresenterTypeName);
                    ContentManagerType = Telerik.TelerikAssembly.GetType(ContentManagerTypeName);
                }
                catch (Exception e)
                {
                    AlsatoLogger.Warn("RadSlideView", e);
                    RadSlideViewType = null;
                }

                if (RadSlideViewType == null)
                {
                    AlsatoLogger.Info("No Telerik RadSlideView found");
                }
                else
                {
                    AlsatoLogger.Info("Telerik RadSlideView found");
                }

                // RadViewContainer lives in the common assembly, so it is looked up separately
                // from the three types above.
                try
                {
                    RadViewContainerType = Telerik.TelerikAssemblyCommon.GetType(RadViewContainerTypeName);
                }
                catch (Exception e)
                {
                    AlsatoLogger.Warn("RadViewContainerBaseType", e);
                    RadSlideViewType = null;
                }
            }
        }

        internal static bool IsRadSlideView(View slide)
        {
            if (slide == null)
            {
                return false;
            }

            var slideType = slide.GetType();
            // The null check comes first, so a missing RadSlideView type makes every view a
            // non-match.
            if (RadSlideViewType != null && (slideType == RadSlideViewType || slideType.IsSubclassOf(RadSlideViewType)))
            {
                return true;
            }

            return false;
        }

        internal static View Content(View slide)
        {
            if (slide == null)
                return null;

            var slideType = slide.GetType();
            if (!IsRadSlideView(slide))
            {
                return null;
            }

            View content;
            try
            {
                var isInfiniteScrollingEnabled = (bool)slideType.GetProperty(IsInfiniteScrollingEnabledPropertyName).GetValue(slide, null);
                // Infinite scrolling is treated as unsupported: the method logs and returns null
                // without reading any further fields.
                if (isInfiniteScrollingEnabled == true)
                {
                    AlsatoLogger.Info("RadSlideView IsInfiniteScrollingEnabled = True is not supported.");
                    return null;
                }

                var selectedIndex = (int)slideType.GetProperty(SelectedIndexPropertyName).GetValue(slide, null);
                // The presenter, content manager and native child list are private fields read
                // with NonPublic | Instance binding; a renamed or missing field makes GetField
                // return null and the following GetValue throws into the catch.
                var presenter = slideType.GetField(PresenterPropertyName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(slide);
                var contentManager = PresetenterType.GetField(ContentManagerPropertyName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(presenter);
                var nativeChilds = (List<object>)ContentManagerType.GetField(NativeChildPropertyName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(contentManager);
                // Maps the selected index onto the list by remainder, e.g. SelectedIndex 4 with 3
                // native children picks nativeChilds[1]; an empty list makes the remainder divide
                // by zero, which the catch turns into null.
                var currentNativeChildIndex = selectedIndex % nativeChilds.Count;
                var currentNativeChild = nativeChilds[currentNativeChildIndex];
                content = (View)RadViewContainerType.GetField(ContentPropertyName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(currentNativeChild);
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
