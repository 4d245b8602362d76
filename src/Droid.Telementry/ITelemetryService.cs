/*
 * Contract for recording analytics events and page views, each optionally tagged with values keyed
 * by TrackingDimensions.
 */
using System.Collections.Generic;

namespace Fsm.Services
{
    public interface ITelemetryService
    {
        void TrackEvent(string eventCategory, string eventAction, string eventValue, IDictionary<TrackingDimensions, object> dimensions = null);

        void TrackPage(string pageName, IDictionary<TrackingDimensions, object> dimensions = null);
    }
}
