using Lordaren.InfraElevage.MajIC;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.Mapping;

namespace Lordaren.InfraElevage.Tests;

public class MappingTests
{
    private static readonly DateTime DCre = new(2026, 1, 2, 3, 4, 5);
    private static readonly DateTime DMaj = new(2026, 2, 3, 4, 5, 6);

    [Fact]
    public void ElementProfile_rebuilds_an_element_from_its_response_and_maps_it_back()
    {
        var response = new ElementResponse(12, (int)TypePanel.Fichier, null!, "Bovins", 2, 3, "Desc", "p_debut",
            new DateTime(2026, 3, 4), 150, 4200L, "p_fin", (byte)ModeRechargement.Transactionnel, "BD1", "BD2",
            7, DCre, 8, DMaj);
        var profile = new ElementProfile();

        Element element = profile.MapBack(response);

        Assert.Equal(12, element.Id.EId);
        Assert.Equal(TypePanel.Fichier, element.TypePanel);
        Assert.Equal("Bovins", element.TitreElement);
        Assert.Equal(ModeRechargement.Transactionnel, element.ModeRechargement);
        Assert.Equal(7, element.UserCreation.UsrId);
        Assert.Equal(DMaj, element.DateModification);
        Assert.Equal(response, profile.Map(element));
    }
}
