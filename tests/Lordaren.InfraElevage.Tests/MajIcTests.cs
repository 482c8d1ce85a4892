/*
 * Checks MajIC entity rules and the element request validator. A title element keeps its name in
 * TitreLabel, while a file element keeps it in TitreElement, along with its description and reload
 * mode. An instruction keeps its department only while AvecDepartement is set. Finished stores a
 * record count, a time and an update date.
 */
using Lordaren.InfraElevage.MajIC;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;
using Lordaren.InfraElevage.MajIC.Validators;

namespace Lordaren.InfraElevage.Tests;

public class MajIcTests
{
    /// <summary>
    /// MappingTests also maps this fixture and expects a request built from these exact arguments,
    /// so changing them breaks both files.
    /// </summary>
    internal static Element NewFile()
        => Element.CreateElement("Bovins", 1, 3, "Desc", "p_debut", "p_fin", ModeRechargement.Transactionnel, "BD1", "BD2");

    [Fact]
    public void Element_keeps_a_title_in_its_label_and_a_file_title_with_its_settings()
    {
        var title = Element.CreateTitre("Bovins", 1, 2);
        var file = NewFile();

        Assert.Equal(("Bovins", null, null, null), (title.TitreLabel, title.TitreElement, title.Description, title.ModeRechargement));
        Assert.Equal((null, "Bovins", "Desc", ModeRechargement.Transactionnel), (file.TitreLabel, file.TitreElement, file.Description, file.ModeRechargement));
        // UpdateTitre writes into the field used by the element's kind and leaves the other one
        // null, as the next assertions show.
        title.UpdateTitre("Ovins");
        file.UpdateTitre("Caprins");
        file.UpdatePosition(4, 5);
        Assert.Equal(("Ovins", null), (title.TitreLabel, title.TitreElement));
        Assert.Equal((null, "Caprins", (byte)4, (byte)5), (file.TitreLabel, file.TitreElement, file.NumColonne, file.NumLigne));
    }

    [Fact]
    public void Instruction_drops_its_department_without_AvecDepartement()
    {
        // Department 68 is passed but dropped, because the AvecDepartement argument is false.
        var instruction = Instruction.Create(new TableId(1), ConnexionRechargement.Gds68, "select 1", 1, false, "68", 30);
        Assert.Null(instruction.Departement);

        instruction.UpdateParametrage(ConnexionRechargement.Ede67, "select 2", 2, true, "67", 60);
        Assert.Equal("67", instruction.Departement);

        instruction.UpdateParametrage(ConnexionRechargement.Ede67, "select 2", 2, false, "67", 60);
        // Turning the flag off clears a department that was kept before, so the department is not
        // only filtered at creation.
        Assert.Null(instruction.Departement);
    }

    [Fact]
    public void Finished_records_the_count_and_the_time()
    {
        var element = NewFile();
        var table = Table.Create(new ElementId(1), "T", "pd", "pc", "1=1", "t_locale", "pf", ModeEffacement.EffacementTotal, "BD");
        var instruction = Instruction.Create(new TableId(1), ConnexionRechargement.Gds68, "select 1", 1, true, "68", 30);

        element.Finished(10, 100L);
        table.Finished(20, 200L);
        instruction.Finished(30, 300L);

        // DateMaj is only checked for a value, since Finished is given no date to compare with.
        Assert.Equal((10, 100L, true), (element.NombreEnregistrements, element.TempsExecution, element.DateMaj.HasValue));
        Assert.Equal((20, 200L, true), (table.NombreEnregistrements, table.TempsExecution, table.DateMaj.HasValue));
        Assert.Equal((30, 300L, true), (instruction.NombreEnregistrements, instruction.TempsExecution, instruction.DateMaj.HasValue));
    }

    [Fact]
    public void Strong_ids_refuse_an_empty_value_and_ProgElementId_compares_both_parts()
    {
        // Each zero id and the empty programme code throws ArgumentException at construction.
        Assert.Throws<ArgumentException>(() => new ElementId(0));
        Assert.Throws<ArgumentException>(() => new TableId(0));
        Assert.Throws<ArgumentException>(() => new InstructionId(0));
        Assert.Throws<ArgumentException>(() => new ProgrammeId(""));

        var id = new ProgElementId(new ProgrammeId("P1"), new ElementId(4));
        // Equality needs both the programme and the element to match; changing either one makes
        // the ids differ.
        Assert.True(id == new ProgElementId(new ProgrammeId("P1"), new ElementId(4)));
        Assert.True(id != new ProgElementId(new ProgrammeId("P1"), new ElementId(5)));
        Assert.True(id != new ProgElementId(new ProgrammeId("P2"), new ElementId(4)));
        Assert.Equal("P1:4", id.ToString());
    }

    /// <summary>
    /// Only the panel type, title length and column vary; every other field stays null or 1. The
    /// single-error assertions rely on the validator accepting those values.
    /// </summary>
    private static ElementCreateRequest Request(int typePanel, int titleLength, byte numColonne = 1)
        => new(typePanel, new string('t', titleLength), numColonne, 1, null!, null!, null!, 1, null!, null!);

    [Fact]
    public void ElementCreateRequestValidator_limits_the_title_by_panel_type()
    {
        var validator = new ElementCreateRequestValidator();

        // Panel type 2 allows titles of up to 15 characters and type 1 up to 7: 15 passes, 16
        // fails, 7 passes and 8 fails.
        Assert.True(validator.Validate(Request(2, 15)).IsValid);
        Assert.False(validator.Validate(Request(2, 16)).IsValid);
        Assert.True(validator.Validate(Request(1, 7)).IsValid);
        var error = Assert.Single(validator.Validate(Request(1, 8)).Errors);
        Assert.StartsWith("Titre ne doit pas avoir plus de 7 caratères", error.ErrorMessage);
    }

    [Fact]
    public void ElementCreateRequestValidator_refuses_an_unknown_panel_type_and_a_zero_column()
    {
        var validator = new ElementCreateRequestValidator();

        // Panel type 3 is refused, and so is column 0, each with exactly one error on its own
        // property.
        Assert.Equal(nameof(ElementCreateRequest.TypePanel), Assert.Single(validator.Validate(Request(3, 5)).Errors).PropertyName);
        Assert.Equal(nameof(ElementCreateRequest.NumColonne), Assert.Single(validator.Validate(Request(2, 5, 0)).Errors).PropertyName);
    }
}
