/*
 * Declares the FluentValidation rules for an element creation request. It checks the panel type
 * range, the title presence and length, positive grid positions, and the maximum lengths of the
 * text fields.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using FluentValidation;

namespace Lordaren.InfraElevage.MajIC.Validators;

public sealed class ElementCreateRequestValidator : AbstractValidator<ElementCreateRequest>
{
    public ElementCreateRequestValidator()
    {
        // Accepts any numeric panel code from Titre up to Fichier inclusive, so it relies on the
        // enum values in between being contiguous.
        RuleFor(elem => elem.TypePanel).InclusiveBetween((int)TypePanel.Titre, (int)TypePanel.Fichier);

        RuleFor(elem => elem.Titre).NotEmpty();
        // The rule is on the whole object because the length limit depends on TypePanel. A null
        // Titre passes here and is reported by NotEmpty instead. For example, a 10-character title
        // fails for a Titre panel (limit 7) but passes for any other panel (limit 15).
        RuleFor(elem => elem).Must(e => e.Titre is null || (e.TypePanel != (int)TypePanel.Titre ? e.Titre.Length <= 15 : e.Titre.Length <= 7))
            .WithMessage("Titre ne doit pas avoir plus de 7 caratères s'il s'agit d'un titre " +
                         "et pas plus de 15 caractères dans les autres cas.");
        // Column and row are bytes, so "greater than 0" means 1 to 255.
        RuleFor(elem => elem.NumColonne).GreaterThan((byte)0);
        RuleFor(elem => elem.NumLigne).GreaterThan((byte)0);
        RuleFor(elem => elem.Description).MaximumLength(50);
        RuleFor(elem => elem.ProcDebut).MaximumLength(100);
        RuleFor(elem => elem.ProcFin).MaximumLength(100);
        RuleFor(elem => elem.BDProcDebut).MaximumLength(30);
        RuleFor(elem => elem.BDProcFin).MaximumLength(30);
    }
}
