/*
 * Holds the settings for loading one table and the result of its last run. The settings are a
 * title, start, load and end procedure names, erase conditions and mode, and local table and
 * database names. An instance comes from Create, or from a stored record that the private dynamic
 * constructor hands to the inherited LoadFromDb. UpdateParametrage replaces only the settings, and
 * Finished writes only the run result, so each leaves the other group untouched.
 */
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Entities;

public sealed class Table : EntityUserTracking<TableId, Table>
{
    /// <param name="model">
    /// PocoTable
    /// </param>
    private Table(dynamic model)
    {
        LoadFromDb(model);
    }

    /// <summary>
    /// DateMaj, NombreEnregistrements and TempsExecution stay null here until Finished runs.
    /// </summary>
    private Table(ElementId elementId, string titreTable, string procDebut, string procChargement, string condEffacement, string nomTableLocale, string procFin, ModeEffacement modeEffacement, string bdLocale)
    {
        ElementId = elementId;
        TitreTable = titreTable;
        ProcedureDebut = procDebut;
        ProcedureChargement = procChargement;
        ConditionsEffacement = condEffacement;
        NomTableLocale = nomTableLocale;
        ProcedureFin = procFin;
        ModeEffacement = modeEffacement;
        BDLocale = bdLocale;
    }

    #region Properties
    public ElementId ElementId { get; private set; }
    public string TitreTable { get; private set; }
    public string ProcedureDebut { get; private set; }
    public string ProcedureChargement { get; private set; }
    public string ConditionsEffacement { get; private set; }
    public string NomTableLocale { get; private set; }
    public string ProcedureFin { get; private set; }

    public DateTime? DateMaj { get; private set; }
    public int? NombreEnregistrements { get; private set; }
    public long? TempsExecution { get; private set; }
    public ModeEffacement ModeEffacement { get; private set; }
    public string BDLocale { get; private set; }
    #endregion

    /// <summary>
    /// The sqlEffacement argument is stored as ConditionsEffacement, and no argument is checked.
    /// </summary>
    public static Table Create(ElementId elementId, string titreTable, string procDebut, string procChargement, string sqlEffacement, string nomTableLocale, string procFin, ModeEffacement modeEffacement, string bdLocale)
    {
        return new Table(elementId, titreTable, procDebut, procChargement, sqlEffacement, nomTableLocale, procFin, modeEffacement, bdLocale);
    }

    public void UpdateParametrage(string titreTable, string procDebut, string procChargement, string condEffacement, string nomTableLocale, string procFin, ModeEffacement modeEffacement, string bdLocale)
    {
        TitreTable = titreTable;
        ProcedureDebut = procDebut;
        ProcedureChargement = procChargement;
        ConditionsEffacement = condEffacement;
        NomTableLocale = nomTableLocale;
        ProcedureFin = procFin;
        ModeEffacement = modeEffacement;
        BDLocale = bdLocale;
    }

    /// <summary>
    /// Insertion des informations de fin de la Lib card
    /// </summary>
    /// <param name="nbEnr">Nb ligne des Datas soumises</param>
    /// <param name="tpsExec">Temps execution</param>
    public void Finished(int nbEnr, long tpsExec)
    {
        // DateTime.Now is the local clock time, not UTC.
        DateMaj = DateTime.Now;
        NombreEnregistrements = nbEnr;
        TempsExecution = tpsExec;
    }
    /// <summary>
    /// Copies every property from the record, whose member names differ from the property names
    /// (ProcDebut goes to ProcedureDebut, DtMaj to DateMaj), then returns the record's Id as the
    /// TableId.
    /// </summary>
    protected override TableId PopulateFromDb(
        dynamic poco, 
        string typeName)
    {
        ElementId = new(poco.ElementId);
        TitreTable = poco.TitreTable;
        ProcedureDebut = poco.ProcDebut;
        ProcedureChargement = poco.ProcChargement;
        ConditionsEffacement = poco.CondEffacement;
        NomTableLocale = poco.NomTableLocale;
        ProcedureFin = poco.ProcFin;
        // The cast to DateTime? lets a null column stay null.
        DateMaj = (DateTime?)poco.DtMaj;
        NombreEnregistrements = poco.NbEnr;
        TempsExecution = poco.TpsExec;
        // The stored number is cast to the enum with no range check, so an undefined value is kept
        // as it is.
        ModeEffacement = (ModeEffacement)poco.ModeEffacement;
        BDLocale = poco.BDLocale;

        // The same record also supplies the user tracking fields.
        PopulateUserTrackingFromDb(poco);

        return new(poco.Id);
    }

}
