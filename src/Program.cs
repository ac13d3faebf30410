/*
 * Prints the focused UI Automation element's position to the console as "x,y", or "null". When the
 * element exposes TextPattern, it uses the bottom-left corner of the first selection range's first
 * rectangle; otherwise it falls back to the element's own bounding box.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Text;

class CaretHelper {
    static void Main() {
        try {
            var focused = AutomationElement.FocusedElement;
            if (focused == null) {
                Console.Write("null");
                return;
            }

            object pattern;
            if (focused.TryGetCurrentPattern(TextPattern.Pattern, out pattern)) {
                var tp = (TextPattern)pattern;
                try {
                    var ranges = tp.GetSelection();
                    if (ranges != null && ranges.Length > 0) {
                        var rects = ranges[0].GetBoundingRectangles();
                        if (rects != null && rects.Length > 0) {
                            int x = (int)rects[0].X;
                            // Adding Height puts the point under the selection line, e.g. Y=100,
                            // Height=20 gives 120.
                            int y = (int)(rects[0].Y + rects[0].Height);
                            Console.Write("{0},{1}", x, y);
                            return;
                        }
                    }
                } catch {}
            }

            // Slider 等无 TextPattern：
            var rect = focused.Current.BoundingRectangle;
            // Empty rectangles and elements 800 or wider are rejected and print "null".
            if (!rect.IsEmpty && rect.Width < 800) {
                Console.Write("{0},{1}", (int)rect.X, (int)(rect.Y + rect.Height));
                return;
            }

            Console.Write("null");
        } catch {
            // Any automation exception still yields "null".
            Console.Write("null");
        }
    }
}
