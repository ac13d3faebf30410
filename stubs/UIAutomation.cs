// Stand-in for Windows UI Automation, which Linux lacks: the focus comes from FOCUS (see README.md).
using System.Windows.Automation.Text;

namespace System.Windows.Automation {
    public class AutomationPattern {
    }

    public struct AutomationElementInformation {
        public Rect BoundingRectangle;
    }

    public class AutomationElement {
        internal string[] parts;

        public static AutomationElement FocusedElement {
            get {
                var focus = Environment.GetEnvironmentVariable("FOCUS");
                // Null if FOCUS is unset or empty; UI Automation instead reads the desktop's
                // focus.
                return string.IsNullOrEmpty(focus) ? null : new AutomationElement { parts = focus.Split(';') };
            }
        }

        public AutomationElementInformation Current {
            get { return new AutomationElementInformation { BoundingRectangle = Rect.Parse(parts[0]) }; }
        }

        public bool TryGetCurrentPattern(AutomationPattern pattern, out object patternObject) {
            patternObject = pattern == TextPattern.Pattern && parts.Length > 1 ? new TextPattern { selection = parts[1] } : null;
            return patternObject != null;
        }
    }

    public class TextPattern {
        public static readonly AutomationPattern Pattern = new AutomationPattern();
        internal string selection;

        public TextPatternRange[] GetSelection() {
            return new TextPatternRange[] { new TextPatternRange { rect = selection } };
        }
    }
}

namespace System.Windows.Automation.Text {
    public class TextPatternRange {
        internal string rect;

        public Rect[] GetBoundingRectangles() {
            // Gives at most one rectangle; UI Automation gives one per text line.
            return rect == "" ? new Rect[0] : new Rect[] { Rect.Parse(rect) };
        }
    }
}
