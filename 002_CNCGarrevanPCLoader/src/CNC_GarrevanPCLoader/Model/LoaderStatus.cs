/*
 * Two enumerations of states: LoaderStatus names the loader's progress and failure states, and
 * FactoryStatus those of a factory restore. The values are numbered implicitly from zero in
 * declaration order, so reordering them changes their numbers.
 */
namespace CNC_GarrevanPCLoader.Model
{
    public enum LoaderStatus
    {
        CewinNotInstalled,
        CouldntStartRtos,
        CouldntStopRtos,
        ErrorCewin,
        ErrorStartingGarrevanPC,
        ErrorStartingRealtime,
        ErrorStartingWebServer,
        Finished,
        Loading,
        GarrevanPCNotInstalled,
        RealtimeNotInstalled,
        RealtimeSimulNotInstalled,
        Updating,
        WebServerNotInstalled,
        SlowOrNotRunning,
        CEWinFileNotFound
    }

    public enum FactoryStatus
    {
        RestoringFirmware,
        RestoringData,
        FinishedRestore,
        ErrorNoImage,
        ErrorRestoring
    }
}
