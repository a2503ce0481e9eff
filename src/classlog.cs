/*
 * Declares an empty internal class with no fields, methods or state.
 */
namespace WindowsFormsApplication1 {
    class classlog {
    }
}
