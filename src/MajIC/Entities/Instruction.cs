/*
 * Represents one stored SQL instruction attached to a table, with its connection, text, run order,
 * optional department and timeout, plus the date, record count and execution time of its last run.
 * New instances come from Create, and loaded ones come through the private dynamic constructor.
 * Settings change only through UpdateParametrage, and run results change only through Finished.
 */
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Entities;

public sealed class Instruction : EntityUserTracking<InstructionId, Instruction>
{
    #region " Factory "

    /// <summary>
    /// Rebuilds an existing instruction from a database row by handing the dynamic model to the
    /// base class loader.
    /// </summary>
    private Instruction(dynamic model)
    {
        LoadFromDb(model);
    }

    private Instruction(TableId tableId, ConnexionRechargement dbConnexion, string sqlText, byte ordre, bool avecDepartement, string? departement, int timeOut)
    {
        TableId = tableId;
        DbConnexion = dbConnexion;
        SqlText = sqlText;
        Ordre = ordre;
        AvecDepartement = avecDepartement;
        Departement = departement;
        TimeOut = timeOut;
    }

    #endregion

    public TableId TableId { get; private set; }

    public ConnexionRechargement DbConnexion { get; private set; }
    
    public string SqlText { get; private set; }
    
    public byte Ordre { get; private set; }
    
    public bool AvecDepartement { get; private set; }

    public string? Departement { get; private set; }

    public DateTime? DateMaj { get; private set; }
    
    public int? NombreEnregistrements { get; private set; }
    
    public long? TempsExecution { get; private set; }

    public int TimeOut { get; private set; }

    /// <summary>
    /// When avecDepartement is false the department is dropped, so Create(..., false, "75", ...)
    /// stores a null Departement.
    /// </summary>
    public static Instruction Create(TableId tableId, ConnexionRechargement dbConnexion, string sqlText, byte ordre, bool avecDepartement, string? departement, int timeOut)
    {
        if (!avecDepartement)
        {
            departement = null;
        }

        return new Instruction(tableId, dbConnexion, sqlText, ordre, avecDepartement, departement, timeOut);
    }

    /// <summary>
    /// Applies the same department rule as Create and leaves the last-run results (DateMaj,
    /// NombreEnregistrements, TempsExecution) unchanged.
    /// </summary>
    public void UpdateParametrage(ConnexionRechargement dbConnexion, string sqlText, byte ordre, bool avecDepartement, string? departement, int timeOut)
    {
        if (!avecDepartement)
        {
            departement = null;
        }

        DbConnexion = dbConnexion;
        SqlText = sqlText;
        Ordre = ordre;
        AvecDepartement = avecDepartement;
        Departement = departement;
        TimeOut = timeOut;
    }

    public void Finished(int nbEnr, long tpsExec)
    {
        // Stamped with local time, not UTC.
        DateMaj = DateTime.Now;
        NombreEnregistrements = nbEnr;
        TempsExecution = tpsExec;
    }

    /// <summary>
    /// Copies row columns onto the properties, including the user-tracking fields, and returns the
    /// identifier built from the row's Id.
    /// </summary>
    protected override InstructionId PopulateFromDb(dynamic poco, string typeName)
    {
        TableId = new TableId(poco.TableId);
        DbConnexion = (ConnexionRechargement)poco.DbConnexion;
        SqlText = poco.SqlText;
        Ordre = poco.Ordre;
        AvecDepartement = poco.AvecDepartement;
        Departement = poco.Departement;
        DateMaj = (DateTime?)poco.DtMaj;
        NombreEnregistrements = poco.NbEnr;
        TempsExecution = poco.TpsExec;
        TimeOut = poco.TimeOut;
        PopulateUserTrackingFromDb(poco);
        return new InstructionId(poco.Id);
    }
}
