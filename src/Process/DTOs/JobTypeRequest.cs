using System.ComponentModel.DataAnnotations;

namespace Lordaren.InfraElevage.Process.DTOs;

/// <summary>
/// Type de job à créer.
/// </summary>
/// <param name="Priority">La priorité d'éxécution du job.</param>
/// <param name="Name">Le nom du job.</param>
/// <param name="Description">La description du job.</param>
public sealed record JobTypeRequest([Range(1, 32_000), Required] int Priority, [Required(AllowEmptyStrings = false)] string Name, string Description);
