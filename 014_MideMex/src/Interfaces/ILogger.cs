/*
 * Logging contract: messages can be written with or without a level, and single levels can be
 * switched off or on.
 */
namespace MideMex.Interfaces
{
    public interface ILogger
    {
        bool MessageToLog(string message, Helper.LoggerLevels level);
        bool MessageToLog(string message);
        void DisableLevel(Helper.LoggerLevels level);
        void EnableLevel(Helper.LoggerLevels level);
    }
}
