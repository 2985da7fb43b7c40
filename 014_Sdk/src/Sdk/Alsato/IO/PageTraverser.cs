/*
 * Walks a MAUI view tree and hooks each view that has a single-tap recognizer so its taps are
 * replayed into a native touch delegate. Traversal enters layout children, ScrollView and
 * ContentView content and, when Telerik.HasTelerik is set, side-drawer and slide-view content.
 * Hooking adds an AlsatoPlatformEffect, whose attach installs the touch delegate and records
 * TargetView, then inserts a second tap recognizer at the front whose handler sends a down and an
 * up event through that delegate. The effect doubles as the marker that keeps repeated walks after
 * each layout change from hooking a view twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sdk.Alsato.IO.Additions.internals.thirdPartyLibs;
using View = Microsoft.Maui.Controls.View;

namespace Sdk.Alsato.IO;

class PageTraverser
{
    /// <summary>
    /// Milliseconds that both retry helpers block the calling thread before their single second
    /// attempt.
    /// </summary>
    private const int SLEEP_TIME = 100;
    /// <summary>
    /// Must match the handler method's name exactly, since AddTapEventHandler finds it by
    /// reflection; if they differ, delegate creation throws and the hooked view keeps the effect
    /// but gets no recognizer.
    /// </summary>
    private const string TapEventHandlerMethodName = "Tap_Tapped";
    private const string TapEventName = "Tapped"; 
    internal void Traverse(ContentPage currentPage)
    {
        if(currentPage == null)
            return;
        
        var mainView = currentPage.Content;
        if( mainView != null)
        {
            Traverse(mainView);
        }
    }

    internal void Traverse(View view)
    {
        if(view == null)
            return;

        // A layout hooks itself and every child; other views hook themselves and then descend into
        // their single Content, if any.
        if (view is Layout layout)
        {
            HandleLayoutView(layout);
        }
        else
        {
            AddAlsatoDelegateAndGestureListener(view);
            if (view is ScrollView scrollView)
                Traverse(scrollView.Content);
            else if (view is ContentView contentView)
                Traverse(contentView.Content);
        }
        
        // Runs for every view, layouts included, after its own children or content have been
        // walked.
        if ( Telerik.HasTelerik )
        {
            var drawerContent = RadSideDrawer.Content(view);
            if ( drawerContent != null)
            {
                Traverse(drawerContent.MainContent);
                Traverse(drawerContent.DrawerContent);
            }
            
            var slideViewContent = RadSlideView.Content(view);
            if( slideViewContent != null)
            {
                Traverse(slideViewContent);
            }
        }
    }

    internal void HandleLayoutView(Layout layout)
    {
        AddAlsatoDelegateAndGestureListener(layout);

        foreach (var child in layout.Children)
        {
            // Children are typed IView; the cast assumes each one is a Controls View.
            var childView = (View)child;
            Traverse(childView);
        }
    }

    internal bool AddAlsatoEffectToViewWithRetry(View view)
    {
        // Passing the type name makes OnAttached prefer the native Control over the Container.
        var effect = new AlsatoPlatformEffect(view.GetType()!.ToString());
        try
        {
            view.Effects.Add(effect);
        }
        catch (Exception e)
        {
            AlsatoLogger.Warn("AddAlsatoEffectToViewWithRetry", e);
            try
            {
                System.Threading.Thread.Sleep(SLEEP_TIME);
                view.Effects.Add(effect);
            }
            catch (Exception ex) {
                AlsatoLogger.Warn("AddAlsatoEffectToViewWithRetry_2", ex);
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Insert at index 0 puts the new recognizer ahead of the view's own ones; same one-retry
    /// pattern as above, and the caller ignores the result.
    /// </summary>
    internal bool AddTapGestureToViewWithRetry(IList<IGestureRecognizer> gestures, TapGestureRecognizer tap)
    {
        try
        {
            gestures.Insert(0, tap);
        }
        catch (Exception e)
        {
            AlsatoLogger.Warn("AddTapGestureToViewWithRetry", e);
            try {
                System.Threading.Thread.Sleep(SLEEP_TIME);
                gestures.Insert(0, tap);
            }
            catch (Exception ex)
            {
                AlsatoLogger.Warn("AddTapGestureToViewWithRetry_2", ex);
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Only views with a one-tap recognizer are hooked, and only once: an existing
    /// AlsatoPlatformEffect marks the view as already done.
    /// </summary>
    internal View AddAlsatoDelegateAndGestureListener(View view)
    {
        try
        {
            var gestures = view.GestureRecognizers;
            var hasTap = AlsatoGestureAnalyzer.HasTapGestureRecognizerOneTap(gestures);
            if (!hasTap)
            {
                return view;
            }

            var hasEffect = view.Effects.OfType<AlsatoPlatformEffect>().Any();
            if (hasEffect)
            {
                return view;
            }

            // If the effect cannot be added no recognizer is added either, and the view is tried
            // again on a later walk.
            if (!AddAlsatoEffectToViewWithRetry(view))
            {
                return view;
            }

            // A new recognizer needs one tap by default, so the view now carries two one-tap
            // recognizers.
            var tap = new TapGestureRecognizer();
            AddTapEventHandler(tap);

            // If this insert fails the view keeps its effect and is never retried, since the
            // effect marks it as done.
            AddTapGestureToViewWithRetry(gestures, tap);
        }
        catch (Exception e)
        {
            AlsatoLogger.Warn("AddAlsatoDelegateAndGestureListener", e);
        }
        
        return view;
    }
    
    /// <summary>
    /// Reached only through the delegate AddTapEventHandler builds by reflection.
    /// </summary>
    private void Tap_Tapped(object sender, EventArgs e)
    {
        if (sender is View view)
        {
            var effect = view.Effects.OfType<AlsatoPlatformEffect>();
            if (effect == null)
                return;

            // First() throws when the view has no AlsatoPlatformEffect; the null check above does
            // not guard against that.
            var alsato = effect.First();
            if (alsato == null)
                return;

            // TargetView stays null when OnAttached found neither a Control nor a Container.
            if (alsato.TargetView == null)
                return;

            if (alsato.TargetView.TouchDelegate == null)
                return;

            // A synthetic down then up, both at coordinates (0, 0) with zero times, so the touch
            // delegate sees one complete tap.
            var downMotion = MotionEvent.Obtain(0, 0, MotionEventActions.Down, 0, 0, 0);
            alsato.TargetView.TouchDelegate.OnTouchEvent(downMotion);

            var upMotion = MotionEvent.Obtain(0, 0, MotionEventActions.Up, 0, 0, 0);
            alsato.TargetView.TouchDelegate.OnTouchEvent(upMotion);
        }
    }
    
    private void AddTapEventHandler(TapGestureRecognizer tap)
    {
        // The handler is private, hence the NonPublic flag; the delegate is bound to this
        // traverser instance.
        var eventHandlerMethodInfo = typeof(PageTraverser).GetMethod(TapEventHandlerMethodName, BindingFlags.NonPublic | BindingFlags.Instance);
        var eventInfo = typeof(TapGestureRecognizer).GetEvent(TapEventName);
        var eventHandlerMethod = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, eventHandlerMethodInfo);
        eventInfo.AddEventHandler(tap, eventHandlerMethod);
    }
}
