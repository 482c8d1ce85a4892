/*
 * Builds the not-found errors for the MajIC entities. Each nested class computes a code prefix
 * from the full name of its entity type. Each NotFound pairs the code "<prefix>:NotFound" with a
 * French message that embeds the identifier, and marks the error as HTTP 404. Repository lookups
 * that come back empty can return these directly.
 */
using GallaTor.Domain.Primitives;
using Lordaren.InfraElevage.MajIC.StrongIds;
using System.Net;

namespace Lordaren.InfraElevage.MajIC.Errors;

public static class MajIcErrors
{
    public static class Element
    {
        /// <summary>
        /// The entity type is fully qualified because, inside this nested class, a bare Element
        /// would resolve to the nested class itself. The static readonly field is evaluated once,
        /// giving codes like "Lordaren.InfraElevage.MajIC.Entities.Element:NotFound".
        /// </summary>
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.MajIC.Entities.Element).FullName;

        public static Error NotFound(ElementId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"L'élément identifié '{id}' n'a pas été trouvé.", HttpStatusCode.NotFound);
    }

    public static class Instruction
    {
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.MajIC.Entities.Instruction).FullName;

        public static Error NotFound(InstructionId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"L'instruction identifiée '{id}' n'a pas été trouvé.", HttpStatusCode.NotFound);
    }

    public static class ProgElement
    {
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.MajIC.Entities.ProgElement).FullName;

        public static Error NotFound(ProgElementId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"La programmation MajIC identifiée '{id}' n'a pas été trouvé.", HttpStatusCode.NotFound);
    }

    public static class Programme
    {
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.MajIC.Entities.Programme).FullName;

        public static Error NotFound(ProgrammeId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"Le programme identifié '{id}' n'a pas été trouvé.", HttpStatusCode.NotFound);
    }

    public static class Table
    {
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.MajIC.Entities.Table).FullName;

        public static Error NotFound(TableId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"La table identifiée '{id}' n'a pas été trouvé.", HttpStatusCode.NotFound);
    }
}
