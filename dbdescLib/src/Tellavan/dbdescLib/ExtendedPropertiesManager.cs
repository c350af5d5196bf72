using System.Collections;

namespace Tellavan.dbdescLib
{

        /*
        Classe ExtendedPropertiesManager che incapsula le proprietà utilizzate per gestire
        le descrizioni delle tabelle/viste e campi di MySQL (campo COMMENT).
        Viene adottato uno schema chiave-valore per memorizzare i valori di tali descrizioni
        (che richiama quello delle proprietà estese utilizzato in MS SQL Server).
        */
        public sealed class ExtendedPropertiesManager
        {
                    private ArrayList extendedProperties2UpdateList;
                    public  ArrayList ExtendedProperties2UpdateList
                    {
                            get
                            {
                                    return extendedProperties2UpdateList;
                            }
                    }
            /*
            *  Costruttore
            */
            public ExtendedPropertiesManager()
            {
                    extendedProperties2UpdateList = new ArrayList();
            }

            /*
            *   Inserimento di una entry (Parent_Name, Object_Name, Property_Name, Property_Value)
            *   all'interno dell'array list di proprietà estese gestito dalla classe (se l'elemento è gia presente all'interno
            *   viene aggiornato, in alternativa viene inserito come nuovo elemento)
            */
            public void AddEntry(ColumnFields entry)
            {
                bool trovato = false;
                ColumnFields item;
                       
                // The loop stops at the first match, so if the list somehow held two entries with
                // the same key, only the earlier one would be replaced.
                for (int i = 0; (i < extendedProperties2UpdateList.Count) && !trovato; i++)
                        {
                            item = (ColumnFields) extendedProperties2UpdateList[i];
                            // The key is parent, object and property name together; the value
                            // fields play no part in matching.
                            if ((item.parentName == entry.parentName) && (item.objectName == entry.objectName) && (item.propertyName == entry.propertyName))
                            {
                                // A matching entry is overwritten in place, so it keeps its
                                // position and the list never gains a second entry for the same
                                // key.
                                extendedProperties2UpdateList[i] = entry;
                                trovato = true;
                            }
                        }
                        
                        if (!trovato)
                        {
                                // A new key is appended at the end, so entries stay in the order
                                // their keys were first added.
                                extendedProperties2UpdateList.Add(entry);
                        }
                }

            /*
            *   Get di una Entry (Parent_Name, Object_Name, Property_Name, Property_Value)
            *   dall'array list di proprietà estese gestito dalla classe. Se la proprietà
            *   non viene trovata oldValue viene settato a null.
            */
            public ColumnFields GetEntry(string parentName, string objectName, string propertyName)
            {
                ColumnFields extendedProperty = default(ColumnFields);

                // Verifica esistenza nell'array list della proprietà estesa
                bool trovato = false;

                // A caller detects "not found" by this null oldValue, so a stored entry whose
                // oldValue is also null cannot be told apart from a missing one.
                extendedProperty.oldValue = null;

                int i = 0;
                while (i < extendedProperties2UpdateList.Count && !trovato)
                {
                    ColumnFields itemCorrente = (ColumnFields)extendedProperties2UpdateList[i];
                    if ((itemCorrente.parentName == parentName) && (itemCorrente.objectName == objectName) && (itemCorrente.propertyName == propertyName))
                    {
                        trovato = true;
                        break;
                    }
                    ++i;
                }

                // After the loop, i is the index of the match only when trovato is true; otherwise
                // it equals Count and must not be used.
                if (trovato)
                {
                    extendedProperty = (ColumnFields)extendedProperties2UpdateList[i];
                }
                    
                return extendedProperty;
            }
        }



}
