/*
 * Two log kinds; with no explicit values, Flush is 0 and Event is 1.
 */
namespace SetApp.Protocol {
    public enum LogType {
        Flush,
        Event
    }
}
