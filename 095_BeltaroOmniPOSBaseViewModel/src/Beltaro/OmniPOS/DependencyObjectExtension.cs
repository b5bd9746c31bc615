/*
 * Extension methods that walk WPF element trees. The FindAncestor overloads climb parent links:
 * the first two try the logical tree and then the visual tree from the same start, and the third
 * uses only the logical tree. FindChild and EnumChildren descend the visual tree depth-first
 * through VisualTreeHelper. When nothing matches, each returns null or an empty sequence.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Beltaro.OmniPOS {
    public static class DependencyObjectExtension {
        /// <summary>
        /// Busca na àrvore de DependencyObject o objeto que atende os parametros 
        /// </summary>
        /// <typeparam name="T">Tipo do objeto a ser retornado</typeparam>
        /// <param name="current">Objeto DependnecyObject Atual</param>
        /// <returns>Tipo de objeto localizado, caso contrario, null</returns>
        public static T FindAncestor<T>(this DependencyObject current) where T : DependencyObject {
            // The start element itself is never tested; the search begins at its logical parent,
            // and the visual chain is tried only when the logical chain holds no T.
            var item = current;
            current = LogicalTreeHelper.GetParent(item);
            while (current != null) {
                if ((current is T)) {
                    return (T)current;
                }
                current = LogicalTreeHelper.GetParent(current);

            }

            // Restarts from the original element, because the loop above has left current at null.
            current = VisualTreeHelper.GetParent(item);
            while (current != null) {
                if ((current is T)) {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }



            return null;
        }

        /// <summary>
        /// Unlike the first overload, this one tests the start element itself. It matches by
        /// reference, so it returns lookupItem only if it is the start or lies on either parent
        /// chain, and otherwise returns null.
        /// </summary>
        public static T FindAncestor<T>(this DependencyObject current, T lookupItem) where T : DependencyObject {
            var item = current;
            while (current != null) {
                if (current is T && current == lookupItem) {
                    return current as T;
                }
                current = LogicalTreeHelper.GetParent(current);
            }

            current = item;
            while (current != null) {
                if (current is T && current == lookupItem) {
                    return current as T;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Only the logical tree is used, and the start element counts as a candidate. With a
        /// non-empty name, both the type and FrameworkElement.Name must match, so elements that are
        /// not FrameworkElement never match. With a null or empty name, the first T found wins.
        /// </summary>
        public static T FindAncestor<T>(this DependencyObject current, string parentName) where T : DependencyObject {
            while (current != null) {
                if (!string.IsNullOrEmpty(parentName)) {
                    if ((current is T) && (current as FrameworkElement)?.Name == parentName) {
                        return (T)current;
                    }
                    current = LogicalTreeHelper.GetParent(current);
                }
                else {
                    if (current is T) {
                        return (T)current;
                    }
                    current = LogicalTreeHelper.GetParent(current);
                }
            }
            return null;
        }

        /// <summary>
        /// Depth-first, pre-order search below parent; parent itself is never tested, and the first
        /// hit ends every enclosing loop.
        /// </summary>
        public static T FindChild<T>(this DependencyObject parent, string childName)
        where T : DependencyObject {
            // Leave if parent is null.
            if (parent == null) {
                return null;
            }

            // Variable to set what we are looking for in the visual tree.
            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);

            for (int i = 0; i < childrenCount; i++) {
                var child = VisualTreeHelper.GetChild(parent, i);
                // If child type does not match then look deeper into the tree.
                if (!(child is T)) {
                    foundChild = FindChild<T>(child, childName);
                    if (foundChild != null) {
                        break;
                    }
                }
                else if (!string.IsNullOrEmpty(childName)) {
                    // If child type and name match then set as found otherwise continue on.
                    if ((child as FrameworkElement)?.Name == childName) {
                        foundChild = (T)child;
                        break;
                    }
                    // A T whose name differs is still descended into, so a named T nested inside
                    // another T is found.
                    foundChild = FindChild<T>(child, childName);
                    if (foundChild != null) {
                        break;
                    }
                }
                else {
                    // With no name given, the first T in depth-first order is returned.
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }

        /// <summary>
        /// The same walk without a name check; the first T reached is returned, and its own
        /// children are not examined.
        /// </summary>
        public static T FindChild<T>(this DependencyObject parent)
        where T : DependencyObject {
            // Leave if parent is null.
            if (parent == null) {
                return null;
            }

            // Variable to set what we are looking for in the visual tree.
            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);

            for (int i = 0; i < childrenCount; i++) {
                var child = VisualTreeHelper.GetChild(parent, i);
                // If child type does not match then look deeper into the tree.
                if (!(child is T)) {
                    foundChild = FindChild<T>(child);
                    if (foundChild != null) {
                        break;
                    }
                }
                else {
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }

        /// <summary>
        /// Lazily yields the topmost T on each branch. Once a child is a T, its descendants are
        /// skipped, so for T = Button a Button inside another Button's template is never yielded.
        /// </summary>
        public static IEnumerable<T> EnumChildren<T>(this DependencyObject parent) where T : DependencyObject {
            if (parent == null) yield break;

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++) {
                var obj = VisualTreeHelper.GetChild(parent, i);
                if (obj is T tObj)
                    yield return tObj;
                else
                    foreach (var descendant in EnumChildren<T>(obj))
                        yield return descendant;
            }
        }
    }
}
