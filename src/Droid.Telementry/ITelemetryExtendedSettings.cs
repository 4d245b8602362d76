namespace Fsm.Services
{
    /// <summary>
    /// Settings a telemetry service may be built with.
    /// </summary>
    public interface ITelemetryExtendedSettings
    {
    }
}
