/*
 * Models log levels as one singleton subclass per level, with conversions between the instances,
 * their names and the LevelType enum. Intern maps a config item, a name or an enum value to the
 * shared instance, and ToString and ToType map back; ToString, ToType and IsValid test runtime
 * types, not identity. For two named levels, IsValid called on X with Y returns true when Y's
 * LevelType is at or after X's, except that None accepts nothing. For example, Info.IsValid(Warn)
 * is true and Warn.IsValid(Info) is false.
 */
using System;
using Cytaria.Config;

namespace Cytaria.Log {
    public class Level {
        /// <summary>
        /// The declared order from All to None is the order IsValid follows; Unknown sits before
        /// All and has no subclass.
        /// </summary>
        public enum LevelType {
            Unknown = 0x00,
            All,
            Trace,
            Debug,
            Info,
            Message,
            Warn,
            Error,
            Fatal,
            None
        };

        /// <summary>
        /// Base check every override calls: it rejects null and otherwise accepts, so a plain Level
        /// receiver accepts anything. Overrides narrow this with type tests on the argument.
        /// </summary>
        public virtual bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            return true;
        }

        /// <summary>
        /// Passes the item's Value on; a null item throws, and an unknown value gives null.
        /// </summary>
        public static Level Intern(Item item) {
            if(item == null) {
                throw new ArgumentNullException();
            }
            return Intern(item.Value);
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "Info" gives Info.Level, while "info" gives null,
        /// so a null result must be expected.
        /// </summary>
        public static Level Intern(string value) {
            if(value == null) {
                throw new ArgumentNullException();
            }
            switch(value) {
                case "All": {
                    return All.Level;
                }
                case "Trace": {
                    return Trace.Level;
                }
                case "Debug": {
                    return Debug.Level;
                }
                case "Info": {
                    return Info.Level;
                }
                case "Message": {
                    return Message.Level;
                }
                case "Warn": {
                    return Warn.Level;
                }
                case "Error": {
                    return Error.Level;
                }
                case "Fatal": {
                    return Fatal.Level;
                }
                case "None": {
                    return None.Level;
                }
                default: {
                    return null;
                }
            }
        }

        /// <summary>
        /// Unknown and any value outside the enum give null.
        /// </summary>
        public static Level Intern(LevelType type) {
            switch(type) {
                case LevelType.All: {
                    return All.Level;
                }
                case LevelType.Trace: {
                    return Trace.Level;
                }
                case LevelType.Debug: {
                    return Debug.Level;
                }
                case LevelType.Info: {
                    return Info.Level;
                }
                case LevelType.Message: {
                    return Message.Level;
                }
                case LevelType.Warn: {
                    return Warn.Level;
                }
                case LevelType.Error: {
                    return Error.Level;
                }
                case LevelType.Fatal: {
                    return Fatal.Level;
                }
                case LevelType.None: {
                    return None.Level;
                }
                default: {
                    return null;
                }
            }
        }
            
        /// <summary>
        /// Returns the names Intern(string) accepts, so the two round-trip for every named level.
        /// </summary>
        public override string ToString() {
            if(this is All) {
                return "All";
            }
            if(this is Trace) {
                return "Trace";
            }
            if(this is Debug) {
                return "Debug";
            }
            if(this is Info) {
                return "Info";
            }
            if(this is Message) {
                return "Message";
            }
            if(this is Warn) {
                return "Warn";
            }
            if(this is Error) {
                return "Error";
            }
            if(this is Fatal) {
                return "Fatal";
            }
            if(this is None) {
                return "None";
            }
            // Reached by a Level of none of the nine tested types, such as a plain Level.
            return string.Empty;
        }

        /// <summary>
        /// Maps each named level to its LevelType; Intern(LevelType) maps back to the same
        /// singleton.
        /// </summary>
        public LevelType ToType() {
            if(this is All) {
                return LevelType.All;
            }
            if(this is Trace) {
                return LevelType.Trace;
            }
            if(this is Debug) {
                return LevelType.Debug;
            }
            if(this is Info) {
                return LevelType.Info;
            }
            if(this is Message) {
                return LevelType.Message;
            }
            if(this is Warn) {
                return LevelType.Warn;
            }
            if(this is Error) {
                return LevelType.Error;
            }
            if(this is Fatal) {
                return LevelType.Fatal;
            }
            if(this is None) {
                return LevelType.None;
            }
            // Any other runtime type gives Unknown, which Intern(LevelType) turns into null.
            return LevelType.Unknown;
        }
    }

    public class All: Level {
        /// <summary>
        /// The instance every Intern overload returns; IsValid and ToString test the type, so
        /// another All instance behaves the same.
        /// </summary>
        public static All Level { get; } = new All();

        /// <summary>
        /// Accepts every level, a plain Level included.
        /// </summary>
        public override bool IsValid(Level level) {
            // Each override repeats the null check before the base call, so a null argument throws
            // ArgumentNullException at the first step.
            if(level == null) {
                throw new ArgumentNullException();
            }
            return base.IsValid(level);
        }
    }

    public class Trace: Level {
        public static Trace Level { get; } = new Trace();

        public override bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            if(!base.IsValid(level)) {
                return false;
            }
            // Trace, Debug and Info list refusals, so a plain Level argument passes them, while
            // Message and later list acceptances and refuse it.
            if(level is All) {
                return false;
            }
            return true;
        }
    }

    public class Debug: Level {
        public static Debug Level { get; } = new Debug();

        public override bool IsValid(Level level) { 
            if(level == null) {
                throw new ArgumentNullException();
            }
            if(!base.IsValid(level)) {
                return false;
            }
            // Debug.IsValid(Info) is true; Debug.IsValid(Trace) is false.
            if((level is All) || (level is Trace)) {
                return false;
            }
            return true;
        }
    }

    public class Info: Level {
        public static Info Level { get; } = new Info();

        public override bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            if(!base.IsValid(level)) {
                return false;
            }
            // Refuses only the three levels before Info, so Info.IsValid(Message) is true.
            if((level is All) || (level is Trace) || (level is Debug)) {
                return false;
            }
            return true;
        }
    }

    public class Message: Level {
        public static Message Level { get; } = new Message();

        public override bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            if(!base.IsValid(level)) {
                return false;
            }
            // Accepts Message and every level after it; Trace, Debug, Info and All are refused.
            if((level is None ) || (level is Fatal) || (level is Error) || (level is Warn) || (level is Message) ) {
                return true;
            }
            return false;
        }
    }

    public class Warn: Level {
        public static Warn Level { get; } = new Warn();

        public override bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            if(!base.IsValid(level)) {
                return false;
            }
            // Warn passes only None, Fatal, Error or Warn thresholds; a Message threshold is refused.
            if((level is None) || (level is Fatal) || (level is Error) || (level is Warn)) {
                return true;
            }
            // All, Trace, Debug, Info and Message, and a plain Level, end here.
            return false;
        }
    }

    public class Error: Level {
        public static Error Level { get; } = new Error();

        public override bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            if(!base.IsValid(level)) {
                return false;
            }
            // Accepts Error and the two levels after it; Warn and earlier are refused.
            if((level is None) || (level is Fatal) || (level is Error)) {
                return true;
            }
            return false;
        }
    }

    public class Fatal: Level {
        public static Fatal Level { get; } = new Fatal();

        public override bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            if(!base.IsValid(level)) {
                return false;
            }
            // Accepts only Fatal and None.
            if((level is None) || (level is Fatal)) {
                return true;
            }
            return false;
        }
    }

    public class None: Level {
        public static None Level { get; } = new None();

        public override bool IsValid(Level level) {
            if(level == null) {
                throw new ArgumentNullException();
            }
            // The base call only repeats the null check; its result is ignored, so None refuses
            // every level, itself included.
            base.IsValid(level);
            return false;
        }
    }
}
