/*
 * Holds voucher groups, each with a name, a key and a list of details, plus a four-level task
 * tree: top header, second level, third level, then gamification header rows. MasterVoucher
 * exposes its fields through get and set methods, while the task classes use auto-properties whose
 * lists start as null.
 */
using System;
using System.Collections.Generic;

namespace daltato.com.strukture
{
    public class MasterVoucher {
     
        String name;
        String key;
        List<DetailsVoucher> countryList = new List<DetailsVoucher>();
        /// <summary>
        /// The constructor argument replaces the list from the field initializer, so passing null
        /// leaves getCountryList returning null.
        /// </summary>
        public MasterVoucher(String name, String key, List<DetailsVoucher> countryList) {
            this.name = name;
            this.key = key;
            this.countryList = countryList;
        }

        public String  getKey() {
            return key;
        }

        public void setKey(String key) {
            this.key = key;
        }

        public String getName() {
            return name;
        }

        public void setName(String name) {
            this.name = name;
        }

        /// <summary>
        /// Returns the held list itself, so adding to the result changes this voucher's contents.
        /// </summary>
        public List<DetailsVoucher> getCountryList()
        {
            return countryList;
        }

        public void setCountryList(List<DetailsVoucher> countryList)
        {
            this.countryList = countryList;
        }
    }

    public class GamificationHeaderTask
    {
        public string AsgnID { get; set; }
        public string StoreName { get; set; }
        public string LOB { get; set; }
        public string CollectionType { get; set; }
    }

    public class TaskTopHeader
    {
       
        public string HeaderText { get; set; }
        public List<TaskSecondLevel> LstSecondLevel { get; set; }
    }
    public class TaskSecondLevel
    {
        public string SecondLevelText { get; set; }

        public string SecondLevelText1 { get; set; }
      
        public List<TaskThirdLevel> LstThirdLevel { get; set; }
    }
    public class TaskThirdLevel
    {
        public string ThirdLevelText { get; set; }
        
        /// <summary>
        /// Stays null until assigned, like each level's list, so code walking the tree must check
        /// every level.
        /// </summary>
        public List<GamificationHeaderTask> LstLastLevel { get; set; }
    }


}
