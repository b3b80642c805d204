using System;
using System.Collections;
using PhoenixDLL.Class.Managers;
using Utils.DataBase;
using System.Data;

namespace PhoenixCards.Class
{
    /// <summary>
    /// Classe de gestion des fiches de soins et rendez-vous
    /// </summary>
    public class TimeCardManager
    {
        #region Attributs

        private PatientManager vPatientManager;
        private bool vHasRendezVous;
        private ArrayList vMeetings = new ArrayList();
        private Utils.DataBase.OleDbSql SqlManager = new OleDbSql(PhoenixDLL.Class.Options.Instance.Path);

        #endregion Attributs

        #region Constructeur

        /// <summary>
        /// Constructeur de la classe de gestion de fiches de soins
        /// </summary>
        /// <param name="_PatientManager">Patient pour lequel on veut une fiche de soins</param>
        /// <exception cref="ArgumentException">Condition non verifiée par un des paramètres</exception>
        public TimeCardManager(PhoenixDLL.Class.Managers.PatientManager _PatientManager)
        {
            if (_PatientManager == null || _PatientManager.IDPatient < 0)
            {
                throw new ArgumentException("The ID cannot be negative!");
            }
            vPatientManager = _PatientManager;
            CalculateMeetings();
        }
        #endregion Constructeur

        #region Méthodes

        private void CalculateMeetings()
        {
            SqlManager.SqlQuery = "SELECT * FROM RendezVous WHERE ID_Patient = " + vPatientManager.IDPatient + " AND Debut >= Date() AND Debut < Date() +1 AND came_to_rdv = FALSE AND a_Paye = FALSE;"; 
            DataSet vResult = new DataSet();
            int vNbRows = SqlManager.ExecuteSql(ref vResult);
            if (vNbRows > 0)
            {
                vHasRendezVous = true;
                for (int i = 0; i < vResult.Tables[0].Rows.Count; i++)
                {
                    MeetingManager vRdv = new MeetingManager();
                    vRdv.Came = (bool)vResult.Tables[0].Rows[i]["came_to_rdv"];
                    vRdv.End = (DateTime)vResult.Tables[0].Rows[i]["Fin"];
                    vRdv.IDMeeting = (int)vResult.Tables[0].Rows[i]["id_rdv"];
                    vRdv.Message = (string)vResult.Tables[0].Rows[i]["Message"];
                    vRdv.Patient = PatientManager;
                    vRdv.Payed = (bool)vResult.Tables[0].Rows[i]["a_paye"];
                    vRdv.Start = (DateTime)vResult.Tables[0].Rows[i]["Debut"];
                    vRdv.Title = (string)vResult.Tables[0].Rows[i]["Titre"];
                    vMeetings.Add(vRdv);
                }
            }
            else
            {
                vHasRendezVous = false;
            }
        }

        #endregion Méthodes

        #region Accesseurs

        /// <summary>
        /// Accesseur en lecture-écriture de la classe de gestion de patient
        /// </summary>
        public PhoenixDLL.Class.Managers.PatientManager PatientManager
        {
            get
            {
                return vPatientManager;
            }
            set
            {
                vPatientManager = value;
            }
        }
        /// <summary>
        /// Accesseur en lecture des rendez-vous
        /// </summary>
        public ArrayList Meetings
        {
            get { return vMeetings; }
        }

        /// <summary>
        /// Booléen si le patient a un rendez vous
        /// </summary>
        public bool HasRendezVous
        {
            get { return vHasRendezVous; }
        }

        /// <summary>
        /// Renvoi le nombre de rendez-vous ratés du patient
        /// </summary>
        public int MissedMeetings
        {
            get
            {
                try
                {
                    SqlManager.SqlQuery = "SELECT COUNT(*) FROM RendezVous WHERE id_patient = " + vPatientManager.IDPatient
                        + " AND came_to_rdv = FALSE AND Debut < DATE()-1 ;";
                    return (int)SqlManager.ExecuteScalar();
                }
                catch (Exception vException)
                {
                    Utils.Logs.Log.Instance.Write(vException, this, Utils.Logs.LogType.Error);
                    return -1;
                }
            }
        }

        #endregion Accesseurs
    }
}
