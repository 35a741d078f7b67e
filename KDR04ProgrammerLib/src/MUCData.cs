using System;
using KDR04ProgrammerLib.UserControls;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Data a tag pro jakýkoliv MoveableUserControl jsou uloženy v této třídě.
    /// </summary>
    [Serializable]
    public class MUCData 
    {
        private MUCType type = MUCType.NotSet;
        private int id = -1; //nemění se, pokud změním flag 'Advanced', uložené soubory zůstanou validní
        private int regAreaId = -1;  //ID regulační zóny
        private int index = -1;

        private int position = -1; //pozice v seřazeném vypisu MUC

        private DisplayedPeriod displayedPeriod = DisplayedPeriod._24h; // jaký graf se zobrazuje v detailním zobrazení

        public MUCType Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int RegAreaId
        {
            get { return regAreaId; }
            set { regAreaId = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }


        /// <summary>
        /// All fields keep their defaults: type NotSet, id, regAreaId, index and position -1, and
        /// the period _24h.
        /// </summary>
        public MUCData()
        {
        
        }


        public MUCData(MUCType type, int id, int regAreaId, int index)
        {
            this.type = type;
            this.id = id;
            this.regAreaId = regAreaId;
            this.index = index;
        }


        /// <summary>
        /// Vrací řetězec s krátkým názvem typu.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public string getNameForType(Language language)
        {
            switch (type)
            {
                case MUCType.RegulationArea:
                    return Translations.getTextForRegulationAreaShortName(language);

                case MUCType.DimmingSection:
                    return Translations.getTextForDimmingSectionShortName(language);

                case MUCType.Group:
                    return Translations.getTextForGroupShortNameAllHighLitetals(language);

                case MUCType.ModuleMPS4:
                    return Translations.getTextForMPS4Name(language);

                case MUCType.GroupOfSensors:
                    return Translations.getTextForGroupOfSensorsName(language);

                case MUCType.GroupOfPanters:
                    return Translations.getTextForGroupOfModulatorsName(language);

                default:
                    // NotSet and any unlisted type give an empty name, so getName then returns
                    // just a space and the id, for example " 10".
                    return "";
            }
        }

        /// <summary>
        /// Vrátí název ve tvaru "[ShortNameForType] Id" (např. Sk 10)
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public string getName(Language language)
        {
            // For example, a ModuleMPS4 with id 5 yields the translated MPS4 name plus " 5", and
            // an unset id shows as -1.
            return getNameForType(language) + " " + id.ToString(); //nyní používám už jen dekadickou ID

        }


        public DisplayedPeriod DisplayedPeriod
        {
            get { return displayedPeriod; }
            set { displayedPeriod = value; }
        }


        /// <summary>
        /// The copy takes type, id, regAreaId, index and position. DisplayedPeriod is not copied,
        /// so the clone starts at _24h.
        /// </summary>
        public MUCData clone()
        {
            MUCData data = new MUCData(type, id,regAreaId, index);
            data.position = position;
            return data;
        }


        public int Position
        {
            get { return position; }
            set { position = value; }
        }
    }
}
