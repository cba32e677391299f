/*
 * Compiles a percent-token template into a composite format string when FormatString is set, then
 * fills it per log entry in Message. The setter runs Parse for each token kind in a fixed order;
 * Parse rewrites each occurrence into a numbered placeholder and its callback records that slot.
 * Message puts the text in slot 0 and fills only the recorded slots.
 */
using System;
using System.Text.RegularExpressions;
using System.Reflection;

namespace Cytaria.Log {
    public class Format {
        /// <summary>
        /// Slot index in Message's argument array for each token kind, or -1 when the template
        /// lacks that token.
        /// </summary>
        private int _dateTime;
        private int _level;
        private int _method;
        private int _assemblyName;
        private int _assembly;
        private int _thread;

        /// <summary>
        /// Argument array length; it ends at 7 after parsing, since Parse advances the position
        /// even when its token is absent.
        /// </summary>
        private int _maxPos;
        /// <summary>
        /// Taken from the number after %m, %a or %A, with the last one parsed winning; it may be
        /// negative.
        /// </summary>
        private int _methodCallerOffset;

        private string _formatString;

        public string FormatString {
            get {
                return _formatString;
            }
            set {
                _dateTime = -1;
                _level = -1;
                _method = -1;
                _assemblyName = -1;
                _assembly = -1;
                _thread = -1;

                _maxPos = 1;
                _methodCallerOffset = 0;

                _formatString = value;
                // The %d and %t results are not stored, so all three date tokens get slot 1 and
                // share one time value, e.g. "%d %t" becomes "{1:yyyy/MM/dd} {1:HH:mm:ss}".
                Parse("%d", "{0}{{{2}:yyyy/MM/dd}}{1}", _maxPos, () => {
                    _dateTime = (_dateTime >= 0) ? _dateTime: _maxPos;
                });
                Parse("%t", "{0}{{{2}:HH:mm:ss}}{1}", _maxPos, () => {
                    if(_dateTime >= 0) {
                        _maxPos = _dateTime;
                    }
                    _dateTime = (_dateTime >= 0) ? _dateTime : _maxPos;
                });
                _maxPos = Parse("%T", "{0}{{{2}:HH:mm:ss K}}{1}", _maxPos, () => {
                    if(_dateTime >= 0) {
                        _maxPos = _dateTime;
                    }
                    _dateTime = (_dateTime >= 0) ? _dateTime : _maxPos;
                });
                // Later slots are fixed: level 2, method 3, assembly name 4, full assembly name 5,
                // thread 6.
                _maxPos = Parse("%l", "{0}{{{2}}}{1}", _maxPos, () => {
                    _level = _maxPos;
                });
                _maxPos = Parse("%m", "{0}{{{2}}}{1}", _maxPos, () => {
                    _method = _maxPos;
                });
                _maxPos = Parse("%a", "{0}{{{2}}}{1}", _maxPos, () => {
                    _assemblyName = _maxPos;
                });
                _maxPos = Parse("%A", "{0}{{{2}}}{1}", _maxPos, () => {
                    _assembly = _maxPos;
                });
                _maxPos = Parse("%i", "{0}{{{2}}}{1}", _maxPos, () => {
                    _thread = _maxPos;
                });
                // %s becomes {0}, the message text.
                Parse("%s", "{0}{{0}}{1}", _maxPos, null);
                // Without {0} the text goes at the end, so "%d" alone yields "{1:yyyy/MM/dd}{0}".
                if(_formatString.IndexOf("{0}", StringComparison.Ordinal) < 0) {
                    _formatString += "{0}";
                }
            }
        }

        public bool IsNeedStackTrace {
            get {
                return (_method > 0) || (_assembly > 0) || (_assemblyName > 0);
            }
        }

        /// <summary>
        /// Rewrites every occurrence of key, with format's {0}, {1} and {2} taking the text before,
        /// the text after and pos, and returns pos + 1 even when nothing matched. A number suffix
        /// sets an alignment, so "%l:-5" becomes "{2,-5}", except for %a, %A and %m.
        /// </summary>
        private int Parse(string key, string format, int pos, Proc func) {
            Regex regex = new Regex(string.Format("^(.*?)({0}:(-?\\d+)|{0})(.*?)$", key));
            Match match;
            while((match = regex.Match(_formatString)).Success) {
                var head = match.Groups[1].Value;
                var tail = match.Groups[4].Value;
                var item = format;
                if(match.Groups[3].Value != string.Empty) {
                    if(key == "%a" || key == "%A" || key == "%m") {
                        _methodCallerOffset = int.Parse(match.Groups[3].Value);
                    } else {
                        item = format.Replace("{2}", "{2}," + match.Groups[3].Value);
                    }
                }
                func?.Invoke();
                _formatString = string.Format(item, head, tail, pos);
            }
            pos++;
            return pos;
        }

        /// <summary>
        /// Slots whose tokens were absent stay null, which string.Format writes as nothing.
        /// </summary>
        public string Message(Logger.WriteInfo info) {
            Level level = info.Level;
            string value = info.Value;
            if((level == null) || (value == null)) {
                throw new ArgumentNullException();
            }
            if(string.IsNullOrEmpty(_formatString)) {
                return value;
            }
            var values = new object[_maxPos];
            values[0] = value;
            if(_thread > 0) {
                values[_thread] = info.ThreadId;
            }
            if(_dateTime > 0) {
                values[_dateTime] = info.Time;
            }
            if(_level > 0) {
                // A Message entry is shown under the Info name.
                if(level is Message) {
                    values[_level] = Info.Level.ToString();
                } else {
                        values[_level] = level.ToString();
                }
            }
            if(_method > 0 || _assembly > 0 || _assemblyName > 0) {
                // Skips frames from this logging library's own code to reach the first outside
                // caller, then adds the offset from the template. The library parts build into one
                // assembly here, so its frames are told by their namespace.
                int n = _methodCallerOffset;
                // With offset 0 and frames library, library, caller, n stops at 2, the caller;
                // offset -1 would pick the last library frame.
                foreach(var sf in info.StackFrames) {
                    var type = sf.GetMethod().DeclaringType;
                    if(type != null) {
                        var name = type.Namespace;
                        if(name != "Cytaria.Log" && name != "Cytaria.Log.Util") {
                            break;
                        }
                    }
                    n++;
                }
                // A negative offset beyond the skipped count falls back to frame 0.
                if(n < 0) {
                    n = 0;
                }
                var method = info.StackFrames[n].GetMethod();
                if(_method > 0 && method != null && method.DeclaringType != null) {
                    values[_method] = method.DeclaringType.Name + "." + method.Name;
                }
                if(_assembly > 0 && method != null && method.DeclaringType != null) {
                    // Full display name for %A, as against the simple name written for %a.
                    values[_assembly] = method.DeclaringType.Assembly.GetName().ToString();
                }
                if(_assemblyName > 0 && method != null && method.DeclaringType != null) {
                    values[_assemblyName] = method.DeclaringType.Assembly.GetName().Name;
                }
            }
            return string.Format(_formatString, values);
        }

        private delegate void Proc();
    }
}
