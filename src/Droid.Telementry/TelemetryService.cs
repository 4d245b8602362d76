using System.Collections.Generic;

namespace Fsm.Services
{
    /// <summary>
    /// The telemetry service the app holds: hands each event and page view on to the platform's service.
    /// </summary>
    public class TelemetryService : ITelemetryService
    {
        /// <summary>
        /// A null service is accepted here and only fails on the first tracking call.
        /// </summary>
        private readonly ITelemetryService _platformService;

        public TelemetryService(ITelemetryService platformService)
        {
            _platformService = platformService;
        }

        /// <summary>
        /// Arguments pass through unchanged, including null dimensions.
        /// </summary>
        public void TrackEvent(string eventCategory, string eventAction, string eventValue, IDictionary<TrackingDimensions, object> dimensions = null)
        {
            _platformService.TrackEvent(eventCategory, eventAction, eventValue, dimensions);
        }

        public void TrackPage(string pageName, IDictionary<TrackingDimensions, object> dimensions = null)
        {
            _platformService.TrackPage(pageName, dimensions);
        }
    }
}
