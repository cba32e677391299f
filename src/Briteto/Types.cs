/*
 * Declares enums for generation and hardware model, plus an interface exposing one of each as
 * read-only properties.
 */
namespace Briteto {
    public enum GenerationTypes {
        /// <summary>
        /// Unknown is the first member and so has value zero, making it the default for unset
        /// values.
        /// </summary>
        Unknown,
        T2,
        T2S,
        Series3,
        Kotron4K
    }

    public enum HardwareModelTypes {
        /// <summary>
        /// As in the generation enum, Unknown is zero and is therefore the default model.
        /// </summary>
        Unknown,
        Express,
        Pro,
        Elite
    }

    public interface IConcreteInfo {
        HardwareModelTypes HardwareModel { get; }
        GenerationTypes Generation { get; }
    }
}
