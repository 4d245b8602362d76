using Android.Content;
using Android.Gms.Analytics;
using Fsm.Services;
using System.Collections.Generic;

namespace Droid.Telementry
{
    /// <summary>
    /// Sends Google Analytics hits through one tracker shared by every instance. GetInstance must
    /// run before any tracking, because only GetInstance sets that tracker.
    /// </summary>
    public class DroidGoogleAnalyticsService : ITelemetryService
    {
        /// <summary>
        /// These fields are static, so a later GetInstance call replaces the instance and tracker
        /// for every existing service.
        /// </summary>
        private static GoogleAnalytics gaInstance;
        private readonly ITelemetryExtendedSettings _settings;
        private static Tracker gaTracker;

        /// <summary>
        /// Keeps the settings only. It sets neither TrackingId nor the tracker, so tracking through
        /// this instance depends on GetInstance having run.
        /// </summary>
        public DroidGoogleAnalyticsService(ITelemetryExtendedSettings settings)
        {
            _settings = settings;
        }

        // Use this to initialize the tracker and pass in the 'Tracking ID' value created in the Google Analytics admin.
        private DroidGoogleAnalyticsService(string trackingId)
        {
            TrackingId = trackingId;
        }

        public string TrackingId { get; set; }

        /// <summary>
        /// Sets up the shared tracker, then returns the service wrapped in TelemetryService so
        /// callers see only the interface.
        /// </summary>
        public static ITelemetryService GetInstance(Context context, string trackingId)
        {
            var service = new DroidGoogleAnalyticsService(trackingId);
            service.InitializeNativeGas(context);
            return new TelemetryService(service);
        }

        public void TrackEvent(string eventCategory, string eventAction, string eventValue, IDictionary<TrackingDimensions, object> dimensions = null)
        {
            TrackAppEvent(eventCategory, eventAction, eventValue, dimensions);
        }

        public void TrackPage(string pageName, IDictionary<TrackingDimensions, object> dimensions = null)
        {
            TrackAppPage(pageName, dimensions);
        }

        /// <summary>
        /// Null dimensions add nothing. Each key's int value is used as the dimension index, and a
        /// null value is sent as a null string.
        /// </summary>
        private static void SetCustomDimensions(IDictionary<TrackingDimensions, object> dimensions, HitBuilders.HitBuilder hitBuilder)
        {
            if (dimensions != null)
                foreach (var dimension in dimensions)
                {
                    hitBuilder.SetCustomDimension((int)dimension.Key, dimension.Value?.ToString());
                }
        }

        /// <summary>
        /// Google Analytics requires a Category and Action and allows for and optional Label.
        /// </summary>
        /// <param name="gaEventCategory">Category</param>
        /// <param name="eventToTrack">Action</param>
        /// <param name="eventLabel">Label</param>
        private static void TrackAppEvent(string gaEventCategory, string eventToTrack, string eventLabel, IDictionary<TrackingDimensions, object> dimensions)
        {
            var eventBuilder = new HitBuilders.EventBuilder();
            eventBuilder.SetCategory(gaEventCategory);
            eventBuilder.SetAction(eventToTrack);
            eventBuilder.SetLabel(eventLabel);

            SetCustomDimensions(dimensions, eventBuilder);

            // gaTracker is set only in InitializeNativeGas, so before GetInstance this throws
            // NullReferenceException.
            gaTracker.Send(eventBuilder.Build());
        }

        /// <summary>
        /// Track a page view / app screen to Google Analytics. Only pass in the Page / Screen name, which is usually the
        /// Activity / Fragment / ViewController name.
        /// </summary>
        /// <param name="pageNameToTrack">The page name to track.</param>
        private void TrackAppPage(string pageNameToTrack, IDictionary<TrackingDimensions, object> dimensions)
        {
            // The screen name stays set on the tracker, so later hits also carry it until another
            // page is tracked.
            gaTracker.SetScreenName(pageNameToTrack); // Track Page/Screen name in Google Analytics

            var screenViewBuilder = new HitBuilders.ScreenViewBuilder();
            
            SetCustomDimensions(dimensions, screenViewBuilder);

            gaTracker.Send(screenViewBuilder.Build());
        }


        /// <summary>
        /// Initialize any native things we need for Android to work.
        /// </summary>
        /// <param name="appContext">The application context for Android.</param>
        private void InitializeNativeGas(Context appContext)
        {
            // Get the GoogleAnalytics singleton. Note that the SDK uses
            // the application context to avoid leaking the current context.
            gaInstance = GoogleAnalytics.GetInstance(appContext.ApplicationContext);

            // Use this to set the frequency of how often we send info to Google Analytics. This will keep sends in lock-step with any calls to dispatch in previous versions of the SDK.
            gaInstance.SetLocalDispatchPeriod(10);

            // Initialize tracker class with the tracking Id passed in
            gaTracker = gaInstance.NewTracker(TrackingId);
            
            // Enable catch of uncaught exception.
            gaTracker.EnableExceptionReporting(true);
            // Enable advertising tracking.
            gaTracker.EnableAdvertisingIdCollection(true);
            // Enable Activity tracking. Page views can be automatically tracked in Activity classes by Google Analytics.
            gaTracker.EnableAutoActivityTracking(true);
        }

        /// <summary>
        /// Track app exceptions with Google Analytics.
        /// </summary>
        /// <param name="exceptionMessageToTrack">The exception message to track.</param>
        /// <param name="isFatalException">boolean used to express if the exception was fatal to the app, true = fatal, false = wasn't.</param>
        private void TrackAppException(string exceptionMessageToTrack, bool isFatalException)
        {
            // Builds and sends one exception hit, with the description and fatal flag passed as
            // given.
            var exceptionBuilder = new HitBuilders.ExceptionBuilder();
            exceptionBuilder.SetDescription(exceptionMessageToTrack);
            exceptionBuilder.SetFatal(isFatalException);

            gaTracker.Send(exceptionBuilder.Build());
        }
    }
}
