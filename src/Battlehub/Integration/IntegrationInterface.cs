namespace Battlehub.Integration
{
    /// <summary>
    /// Handler that receives integration arguments.
    /// </summary>
    public delegate void IntegrationHandler(IntegrationArgs args);
}
