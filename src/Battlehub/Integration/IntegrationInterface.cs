namespace Battlehub.Integration
{
    /// <summary>
    /// Handler that receives integration arguments.
    /// </summary>
    public delegate void IntegrationHandler(IntegrationArgs args);

    /// <summary>
    /// Arguments handed to an integration handler.
    /// </summary>
    public class IntegrationArgs
    {
    }
}
