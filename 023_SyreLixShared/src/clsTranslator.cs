/*
 * Broadcasts a translation request from any caller to every registered listener through one static
 * multicast event. Listeners join with RegisterListener before NotifyListeners, and each notify
 * runs their OnTranslate handlers in registration order on the caller's thread. CurrentVersion is
 * a separate stored number, starting at 5, which NotifyListeners does not read.
 */
namespace SyreLix.Shared
{
    public static class TranslationPublisher
    {      
        private delegate void m_eventHandler(object publisher, int versionID, int currentID, object AccountFile, bool doUpload);

        private static event m_eventHandler m_event;        
        private static int version = 5;
        
        public static int CurrentVersion 
        {
            get { return version; }
            set { version = value; }
        }


        public static void RegisterListener(ITranslatorListener listener)
        {
            // A listener registered twice is called twice.
            m_event += new m_eventHandler(listener.OnTranslate);
        }

        public static void UnregisterListener(ITranslatorListener listener)
        {
            m_event -= new m_eventHandler(listener.OnTranslate);
        }

        public static void NotifyListeners(object caller, int versionID, int currentVersion, object AccountFile, bool doUpload)
        {
            // The event is null when nobody is registered, so the call is skipped.
            if (m_event != null)
                m_event(caller, versionID, currentVersion, AccountFile, doUpload);
        }
    }

    public interface ITranslatorPublisher
    {
        void RegisterListener(ITranslatorListener listener);
        void UnregisterListener(ITranslatorListener listener);
        void NotifyListeners();
    }

    public interface ITranslatorListener
    {
        void OnTranslate(object publisher, int versionID, int currentVersion, object accountFile, bool doUpload);
    }
}
