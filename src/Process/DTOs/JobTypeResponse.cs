using System.ComponentModel.DataAnnotations;
using Lordaren.InfraElevage.Process.Entities;
using FluentValidation;

namespace Lordaren.InfraElevage.Process.DTOs;

/// <summary>
/// Représentation d'un JobType.
/// </summary>
/// <param name="Id">L'identifiant du JobType.</param>
/// <param name="Priority">La priorité d'éxécution du job.</param>
/// <param name="Name">Le nom du job.</param>
/// <param name="Description">La description du job.</param>
public sealed record JobTypeResponse(int Id, int Priority, string Name, string Description);
