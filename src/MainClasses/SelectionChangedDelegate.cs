/*
 * Declares a callback type that takes no arguments and returns nothing.
 */
namespace Project.MainClasses {
  public delegate void SelectionChangedDelegate();
}
