/*
 * Models a panel cell placed on a grid by column and row, holding either a title label or a file
 * element with procedure settings and run statistics. The two factory methods choose the kind, and
 * the private constructor sends the title text to TitreLabel or TitreElement to match. UpdateTitre
 * repeats that same routing later on. A second constructor rebuilds an instance from a dynamic
 * database record, and PopulateFromDb maps that record's columns onto the properties. Finished
 * stamps the outcome of a run.
 */
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Entities;

public sealed class Element : EntityUserTracking<ElementId, Element>
{
    /// <summary>
    /// Rebuilds an instance from a stored record passed as dynamic, through the inherited
    /// LoadFromDb.
    /// </summary>
    private Element(dynamic model)
    {
        LoadFromDb(model);
    }
    private Element(TypePanel typePanel, string titre, byte numColonne, byte numLigne,
                    string? description, string? procDebut, string? procFin, ModeRechargement? modeRechargement, string? bdProcDebut, string? bdProcFin)
    {
        TypePanel = typePanel;
        // A title panel keeps only its label, so the description, procedures and reload mode stay
        // null for it.
        if (typePanel == TypePanel.Titre)
            TitreLabel = titre;
        else
        {
            TitreElement = titre;
            Description = description;
            ProcedureDebut = procDebut;
            ProcedureFin = procFin;
            ModeRechargement = modeRechargement;
            BDProcedureDebut = bdProcDebut;
            BDProcedureFin = bdProcFin;

        }
        // Column and row are set for both kinds of panel.
        NumColonne = numColonne;
        NumLigne = numLigne;
     }

    public TypePanel TypePanel { get; private set; }
    public string? TitreLabel { get; private set; }
    public string? TitreElement { get; private set; }
    public byte NumColonne { get; private set; }
    public byte NumLigne { get; private set; }
    public string? Description { get; private set; }
    public string? ProcedureDebut { get; private set; }
    public DateTime? DateMaj { get; private set; }
    public int? NombreEnregistrements { get; private set; }
    public long? TempsExecution { get; private set; }
    public string? ProcedureFin { get; private set; }
    public ModeRechargement? ModeRechargement { get; private set; }
    public string? BDProcedureDebut { get; private set; }
    public string? BDProcedureFin { get; private set; }
    public static Element CreateTitre(string titre, byte numColonne, byte numLigne)
    {
        // The optional settings are passed as null, and for TypePanel.Titre the constructor
        // ignores them anyway.
        return new Element(TypePanel.Titre, titre, numColonne, numLigne, null, null, null, null, null, null);
    }
    public static Element CreateElement(string titre, byte numColonne, byte numLigne,
                                        string? description, string? procDebut, string? procFin, ModeRechargement modeRechargement, string? bdProcDebut, string? bdProcFin)
    {
        // Here modeRechargement is not nullable, so an element created this way always gets a
        // reload mode.
        return new Element(TypePanel.Fichier, titre, numColonne, numLigne, description, procDebut, procFin, modeRechargement, bdProcDebut, bdProcFin);
    }

    public void UpdatePosition(byte numColonne, byte numLigne)
    {
        NumColonne = numColonne;
        NumLigne = numLigne;
    }
    public void UpdateTitre(string titre)
    {
        // Writes to the field the constructor chose for this TypePanel. For example, renaming a
        // Titre panel changes TitreLabel and leaves TitreElement null.
        if (TypePanel == TypePanel.Titre)
        {
            TitreLabel = titre;
            return;
        }
        TitreElement = titre;
    }
    /// <summary>
    /// TypePanel is not checked here, so the settings are written whatever the panel kind.
    /// </summary>
    public void UpdateParametrage(string? description, string? procDebut, string? procFin, ModeRechargement modeRechargement, string? bdProcDebut, string? bdProcFin)
    {
        Description = description;
        ProcedureDebut = procDebut;
        ProcedureFin = procFin;
        ModeRechargement = modeRechargement;
        BDProcedureDebut = bdProcDebut;
        BDProcedureFin = bdProcFin;
    }
    public void Finished(int nbEnr, long tpsExec)
    {
        // DateTime.Now gives local time, and the count and execution time are stored as given.
        DateMaj = DateTime.Now;
        NombreEnregistrements = nbEnr;
        TempsExecution = tpsExec;
    }

    protected override ElementId PopulateFromDb(dynamic poco, string typeName)
    {
        // Stored numbers are cast to TypePanel and ModeRechargement, and several column names
        // differ from the property names, such as ProcDebut, DtMaj, NbEnr and TpsExec.
        TypePanel = (TypePanel)poco.TypePanel;
        TitreLabel = poco.TitreLabel;
        TitreElement = poco.TitreElement;
        NumColonne = poco.NumColonne;
        NumLigne = poco.NumLigne;
        Description = poco.Description;
        ProcedureDebut = poco.ProcDebut;
        DateMaj = (DateTime?)poco.DtMaj;
        NombreEnregistrements = poco.NbEnr;
        TempsExecution = poco.TpsExec;
        ProcedureFin = poco.ProcFin;
        ModeRechargement = (ModeRechargement?)poco.ModeRechargement;
        BDProcedureDebut = poco.BDProcDebut;
        BDProcedureFin = poco.BDProcFin;
        // The base-class helper fills the user-tracking fields from the same record before the id
        // is built from poco.Id.
        PopulateUserTrackingFromDb(poco);
        return new ElementId(poco.Id);
    }
}
