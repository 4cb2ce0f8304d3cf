/*
 * Each class wraps one or a few string attributes. Their setters accept a value only when it
 * appears in column 0 of the arrWerte table of a Wertebereich object, created with a fixed key
 * string, and otherwise throw ApplicationException. Some setters also copy other columns of the
 * matching row into read-only properties (group, main group, special code, colour), and some
 * getters compute a value on each read by scanning a second table. Several setters depend on an
 * earlier assignment: LagenZusatz on LagenHaupt, BodengefuegeGroesse and BodengefuegeLagerungsArt
 * on the group set by BodengefuegeArten, and VermengungTeilKomponente on the list that
 * VermengungArtSchluessel loads from a database, which in turn needs AppPath. Matching is exact,
 * case-sensitive string equality over every row with no early exit, so when several rows match,
 * the last one supplies the copied columns.
 */
namespace MyClassLib {

/// <summary>
/// Gehalt and Stufe are each checked against their own table, while Value is stored without any
/// check.
/// </summary>
public class Grobskelett  {
    public string Name = "Grobskelett";
    /// <summary>
    /// Only column 0 of this table is read, by the Gehalt setter.
    /// </summary>
    public WertebereichPlus Wertebereich = new WertebereichPlus("GROBSKELETTE");
    /// <summary>
    /// Checked by the Stufe setter; Skelett below builds a WertebereichStufen from the same key
    /// string.
    /// </summary>
    public WertebereichPlus WertebereichStufe =  new WertebereichPlus("SKELETT_STUFEN");
    
    string stHilf;
    
    public string Gehalt { get {return stGehalt;} 
                            // There is no empty-string shortcut here: "" is accepted only if the
                            // table itself holds an empty code, and null never equals a row's
                            // string, so it also ends in ApplicationException.
                            set{bool blnIO=false;  
                                  for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                     {
                                       if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                                 blnIO = true;
                                     }
                                if (blnIO==true)  stGehalt = value;
                                else  throw new System.ApplicationException ("Ungültiger Wert für Grobskelett-Gehalt.");  
                              }
                            } 
    
    string stGehalt;
    
	public string Stufe { get {return stStufe;} 
	
											 set{
											     // A zero-length value clears Stufe without any
											     // lookup; null fails at value.Length with
											     // NullReferenceException rather than
											     // ApplicationException.
											     if(value.Length>0)
                                                  {bool blnIO=false;   
                                                   for(int i=0;i<=WertebereichStufe.arrWerte.GetUpperBound(0);i++)
                                                     {
                                                       if (WertebereichStufe.arrWerte[i,0].ToString().Equals(value))
                                                                 blnIO = true;
                                                     }
                                                   if(blnIO==true)  stStufe = value;
                                                   else throw new System.ApplicationException ("Ungültiger Wert für Grobskelett-Stufe." );  
                                                  }
                                                 else  
                                                   stStufe = ""; 
                                                } 
						} 
												     
											       
	string stStufe;
	
	public string Value { get {return stHilf;}
						 set {stHilf = value;}
						}	
	}


   
/// <summary>
/// SkelettArt is validated and fills Gruppe and HauptGruppe from the matching row, while
/// SkelettGehalt holds a number in 0..100 from which SkelettStufe is recomputed on every read.
/// </summary>
public class Skelett  {
    public string Name = "Skelett";
    string stHilf = "";
    string stGruppe = "";
    string stHauptGruppe = "";
    /// <summary>
    /// Scratch field for the SkelettStufe getter, which resets it on each read, so it carries
    /// nothing between calls.
    /// </summary>
    int intStufe = 0;
    
   
    
    /// <summary>
    /// Rows of this table carry the code in column 0 and the two group names in columns 2 and 3.
    /// </summary>
    public WertebereichPlusGruppen Wertebereich = new WertebereichPlusGruppen("SKEL");
    public WertebereichStufen WertebereichStufen =  new WertebereichStufen("SKELETT_STUFEN");
    
    /// <summary>
    /// -1 marks a content that has not been set; the setter only accepts 0 to 100, so once
    /// assigned, the sentinel cannot come back.
    /// </summary>
    decimal decGehalt = -1;
    
    public string SkelettArt { get {return stHilf;}
                               set {
                                   // An empty name clears the kind and both derived groups; a
                                   // non-empty one must appear in column 0.
                                   if(!value.Equals(""))
                                     {bool blnIO=false;
                                      for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                      {
                                        if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                           {
                                            blnIO = true;
                                            // Columns 2 and 3 of the matching row become Gruppe
                                            // and HauptGruppe. A later duplicate code overrides
                                            // them, and after a failed lookup they keep their
                                            // previous values, because they are only written on a
                                            // match.
                                            stGruppe = Wertebereich.arrWerte[i,2].ToString();
                                            stHauptGruppe = Wertebereich.arrWerte[i,3].ToString();
                                            }
                                       }
                                     if(blnIO==true)  stHilf = value;
                                     else throw new System.ApplicationException ("Ungültiger Wert für Skelett.");  
                                    }
                                   else
                                    { stHilf = value;
                                      stGruppe = "";
                                      stHauptGruppe = "";
                                     }
                                   }
                                
                                }
    
    /// <summary>
    /// Bounds are inclusive: 0 and 100 are accepted, while -0.01 or 100.01 throw.
    /// </summary>
    public decimal SkelettGehalt 
                           {get {return decGehalt;}
                          set
                             { if(value>=0 && value<=100) decGehalt = value;
                                 else throw new System.ApplicationException ("Ungültiger Wert für SkelettGehalt.");
                              }
                            }
   
   /// <summary>
   /// Gruppe and HauptGruppe are read-only; only the SkelettArt setter changes them.
   /// </summary>
   public string Gruppe { get {return stGruppe;} 
                        }
                        
    public string HauptGruppe { get {return stHauptGruppe;} 
                        }
    public int SkelettStufe { get {
                                   // With no content set the level is 0; otherwise it starts at 1
                                   // and the table walk below may raise it.
                                   intStufe = 0;
                                   if(decGehalt!=-1)
                                     { intStufe = 1;
                                       // Column 1 holds thresholds and column 0 level numbers,
                                       // both parsed with Convert.ToInt16, which throws
                                       // FormatException on non-integer text. While row i's
                                       // threshold is below the content, i advances and the level
                                       // becomes the new row's column 0. Example: thresholds 10,
                                       // 30, 100 with levels 1, 2, 3 and content 25 goes past row
                                       // 0 (10<25) to level 2, then stops at row 1 (30<25 is
                                       // false) and returns 2. Content 10 stops at once and
                                       // returns 1, because the test is strict.
                                       for(int i=0;System.Convert.ToInt16(WertebereichStufen.arrWerte[i,1])<decGehalt;)
                                           {i++;
                                            intStufe = System.Convert.ToInt16(this.WertebereichStufen.arrWerte[i,0]);}
                                      }
                                    return intStufe;
                                    }
                               // The setter is empty, so assigning SkelettStufe has no effect; the
                               // level only follows SkelettGehalt.
                               set {}
                              }       
    }






/// <summary>
/// Zuher validates one code, records the special code from its row, and derives a Petrographie code
/// from a second table.
/// </summary>
public class Zuher {
    
    public WertebereichPlusSonderKZ Wertebereich = new WertebereichPlusSonderKZ("ZUHER");
    /// <summary>
    /// Column 1 of this table is matched against Value and column 0 is returned by the Petrographie
    /// getter.
    /// </summary>
    public WertebereichPet WertebereichPet = new WertebereichPet("PETROGRAPHIE");
    
    public string Name = "Zuher";
    string stHilf = "";
    /// <summary>
    /// Copied from column 2 of the matching row and reset to "" when Value is cleared.
    /// </summary>
    string stSonderKZ = "";
    string stPetrographie;
    
	public string Value { get {return stHilf;}
						 set {
						     if(!value.Equals(""))
						       {bool blnIO=false;
						        for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
						         {
						          // Both sides are trimmed before comparing, yet the untrimmed
						          // value is stored, so Value can keep surrounding spaces that the
						          // lookup ignored.
						          if (this.Wertebereich.arrWerte[i,0].ToString().Trim().Equals(value.Trim()))
						          {
						               blnIO = true;
						               stSonderKZ = Wertebereich.arrWerte[i,2].ToString();
						          }
						         }
						        if(blnIO==true)  stHilf = value;
						        else throw new System.ApplicationException ("Ungültiger Wert für Zusammensetzung , Herkunft.");  
						    }
						    else
						    { stHilf = value;
						      stSonderKZ = "";
						    }
						   }					
						} 
	
	/// <summary>
	/// Computed on every read: returns column 0 of the last row whose column 1 equals the trimmed
	/// Value, or "" when no row matches.
	/// </summary>
	public string Petrographie { get {stPetrographie =""; 
	                                 for(int i=0;i<=this.WertebereichPet.arrWerte.GetUpperBound(0);i++)
						            {
						              if (this.WertebereichPet.arrWerte[i,1].ToString().Equals(stHilf.Trim()))
						                   stPetrographie = this.WertebereichPet.arrWerte[i,0].ToString();
						           }
						           return stPetrographie; 
						        } 
							} 
	public string SonderKZ { get {return stSonderKZ;} 
							} 
						
	
} 


   
/// <summary>
/// Value has no empty-string shortcut, so any value missing from column 0 throws, including ""
/// unless the table holds it; the message is built from Name.
/// </summary>
public class Petrographie {
    public string Name = "Petrographie";
    public WertebereichPlus Wertebereich = new WertebereichPlus("PETROGRAPHIE");
    
    string stHilf;
    
    public string Value { get {return stHilf;}
                          set{bool blnIO=false;
                              for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                {
                                  if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                            blnIO = true;
                                }
                           if (blnIO==true)  stHilf = value;
                           else  throw new System.ApplicationException ("Ungültiger Wert für " + this.Name + ".");  
          
                        }
                      } 
	                                                 
}

   
/// <summary>
/// Value and LagenHaupt are checked against the same table but stored separately; LagenZusatz
/// depends on LagenHaupt, while Petrographie is derived from Value.
/// </summary>
public class Lagen {
    public string Name = "Lagen";
    public WertebereichPlus Wertebereich = new WertebereichPlus("LAGEN");
    /// <summary>
    /// Column 0 holds the supplement code and column 2 the first character of the main symbol it
    /// may be combined with.
    /// </summary>
    public WertebereichPlusFilter WertebereichZusatz = new WertebereichPlusFilter ("LAGEN_ZUSATZ");
    /// <summary>
    /// Private table used only by the Petrographie getter.
    /// </summary>
    WertebereichPet WertebereichPet =new WertebereichPet("PETROGRAPHIE");
                                
    string stHilf;
    string stLagenHaupt;
    string stLagenZusatz;
    string stPetrographie;
    
	public string Value { get {return stHilf;}
						 set {bool blnIO = false;
						      for (int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
						      {   if(this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
							                     blnIO = true;
						             }
						             
						  // Value has no empty-string shortcut, unlike LagenHaupt and LagenZusatz.
						  if (blnIO==true)  stHilf = value;
						               else throw new System.ApplicationException("Ungültiger Wert für Zusammensetzung , Herkunft.");
						             } 
						}					 


	public string LagenHaupt { get {return stLagenHaupt;} 
	                          set {if(value.Length>0)
	                                {bool blnIO = false;
	                                 for (int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
						      {   if(this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
							                     blnIO = true;
						             }
						             
						  if (blnIO==true)  stLagenHaupt= value;
						               else throw new System.ApplicationException("Ungültiger Wert für Lagen - Hauptsymbol");
						          }
						          
						  
						      }
	                        }
	
	public string LagenZusatz { get {return stLagenZusatz;} 
	                          set {if(value.Length>0)
	                                 {bool blnIO = false;
	                                  // Enforces call order: LagenHaupt must be assigned before
	                                  // any non-empty supplement, otherwise this throws before any
	                                  // lookup.
	                                  if(stLagenHaupt == null)
	                                     {throw new System.ApplicationException("Ein Zusatz zu Lagen kann nur erfasst werden, wenn die Lage erfasst wurde");}
	                                  // PadRight(1) guarantees at least one character, so
	                                  // Substring(0,1) cannot throw. Example: main symbol "Ab"
	                                  // gives key "A", and a supplement is then accepted only from
	                                  // a row whose column 2 equals "A".
	                                  string stLagenKZ = stLagenHaupt.PadRight(1).Substring(0,1);   
	                                  for (int i=0;i<=this.WertebereichZusatz.arrWerte.GetUpperBound(0);i++)
						                 {   if(this.WertebereichZusatz.arrWerte[i,0].ToString().Equals(value) && this.WertebereichZusatz.arrWerte[i,2].Equals(stLagenKZ))
							                     blnIO = true;
						                  }
						             
						        if (blnIO==true || value.Equals(""))  stLagenZusatz= value;
						               else throw new System.ApplicationException("Ungültiger Wert für Lagenzusatz.");
						        }
						  
						      }
	                        }
	/// <summary>
	/// Uses Value, not LagenHaupt: returns column 0 of the last petrography row whose column 1
	/// equals the trimmed layer value, or "" when none match.
	/// </summary>
	public string Petrographie { get {stPetrographie =""; 
	                                 for(int i=0;i<=this.WertebereichPet.arrWerte.GetUpperBound(0);i++)
						        {
						           // stHilf here is the layer value field; it is null until Value is set.
						           if (this.WertebereichPet.arrWerte[i,1].ToString().Equals((stHilf ?? "").Trim()))
						                stPetrographie = this.WertebereichPet.arrWerte[i,0].ToString();
						        }
						    return stPetrographie; 
							} 
	             }
	
	 
}


   
public class Zersetzungsgrad {
    public string Name = "Zersetzungsgrad";
    public WertebereichPlus Wertebereich = new WertebereichPlus("ZERSETZUNGSGRADE");
    
    string stHilf;
    
    public string Value { get {return stHilf;}
                          set{
                               // A blank or whitespace-only value clears the field, but a
                               // non-blank one is compared untrimmed, so leading or trailing
                               // spaces make an otherwise valid code throw.
                               if(value.Trim().Length>0)
                                 {
                                  bool blnIO=false;
                                  for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                     {
                                      if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                           blnIO = true;
                                     }
                                if (blnIO==true)  stHilf = value;
                                else throw new System.ApplicationException ("Ungültiger Wert für Zersetzungsgrad." );  
                                  }
                              else  stHilf = ""; 
                               }
                      } 

    
      
}


   
/// <summary>
/// Same pattern as Skelett.SkelettArt: a valid code copies columns 2 and 3 into Gruppe and
/// HauptGruppe, and an empty one clears all three.
/// </summary>
public class Genese {
  
	public WertebereichPlusGruppen Wertebereich = new WertebereichPlusGruppen("GENESE");
	
	public string Name = "Genese";
	string stGenese = "";
	string stGruppe = "";
	string stHauptGruppe = "";
	
	public string Value { get {return stGenese;} 
							set {	if(!value.Equals(""))
						                 {bool blnIO=false;
						                  for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
						                     {
						                      if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
						                         {
						                          blnIO = true;
						                          stGruppe = Wertebereich.arrWerte[i,2].ToString();
                                                  stHauptGruppe = Wertebereich.arrWerte[i,3].ToString();
						                           }
						                      }
						                    if(blnIO==true)  stGenese = value;
						                   else throw new System.ApplicationException ("Ungültiger Wert für Genese:" + value);  
						                   }
						                  else
						                    { stGenese = value;
						                      stGruppe = "";
						                      stHauptGruppe = "";
						                     }
						                   }
							
							} 
	
	public string Gruppe { get {return stGruppe;} 
	                       } 
	public string HauptGruppe { get {return stHauptGruppe;} 
	                       } 
}



   
public class Stratigraphie {
    public string Name = "Stratigraphie";
    public WertebereichPlus Wertebereich = new WertebereichPlus("STRATIGRAPHIE");
    
    string stHilf;
    
    public string Value {
                             get {return stHilf;}
                             set{
                                 // As in Zersetzungsgrad, whitespace-only input clears the value,
                                 // while the comparison itself uses the untrimmed string.
                                 if(value.Trim().Length>0)
                                   {bool blnIO=false;
                                    for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                     {
                                       if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                                 blnIO = true;
                                     }
                                    if (blnIO==true)  stHilf = value;
                                    else  throw new System.ApplicationException ("Ungültiger Wert für " + this.Name + ".");  
                                 }
                              else stHilf="";
                            } 
	} 

}


   
public class Feuchte {
    public string Name = "Feuchte";
    public WertebereichPlus Wertebereich = new WertebereichPlus("FEUCHTE");
    
    string stHilf;
    
    public string Value { get {return stHilf;}
                          // Only a zero-length string clears; whitespace-only input goes through
                          // the lookup and throws unless the table holds that exact string.
                          set{if(value.Length>0)
                                {bool blnIO=false;
                                 for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                    {
                                      if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                                blnIO = true;
                                    }
                                if (blnIO==true)  stHilf = value;
                                else  throw new System.ApplicationException ("Ungültiger Wert für " + Name + ".");  
                              }
                              else stHilf=""; 
                              
                            } 
	
	}  

}



public class FarbeM {
    public string Name = "FarbeM";
    public WertebereichPlusFilterMun Wertebereich = new WertebereichPlusFilterMun("MUNSELL_FARBEN");
    
    string stHilf;
    string stFarbe="";
    
    public string Value { get {return stHilf;}
                          set{if(value.Trim().Length>0)
                                {bool blnIO=false;
                                 for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                    {
                                      if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                         {
                                         blnIO = true;
                                         // Column 2 of the matching row becomes Farbe; it is
                                         // assigned without ToString, so this table's cells are
                                         // read directly as strings.
                                         stFarbe = this.Wertebereich.arrWerte[i,2];
                                         }
                                    }
                                if (blnIO==true)  stHilf = value;
                                else throw new System.ApplicationException ("Ungültiger Wert für " + Name + "."); 
                                }
                               else stHilf="";
                              }
	
	}  
/// <summary>
/// Read-only; it changes only when a Value lookup succeeds.
/// </summary>
public string Farbe { get {return stFarbe;}  
	
}

}


public class Humus {
    public string Name = "Humus";
    public WertebereichPlus Wertebereich = new WertebereichPlus("HUMUSGEHALT_STUFEN");
    
    string stHilf;
    
    public string Value { get {return stHilf;}
                          // Same rules as Feuchte: "" clears, anything else, spaces included, must
                          // match column 0 exactly.
                          set{ if (value.Length>0)
                                 {bool blnIO=false;
                                  for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                     {
                                      if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                                blnIO = true;
                                     }
                                if (blnIO==true)  stHilf = value;
                                else {throw new System.ApplicationException ("Ungültiger Wert für " + this.Name + ".");  }
                              }
                             else stHilf=""; 
                             }
	
	}  
}


   
public class Kohle {
    public string Name = "Kohle";
    public WertebereichPlus Wertebereich = new WertebereichPlus("KOHLEGEHALT_STUFEN");
    
    string stHilf="";
    
    public string Value { get {return stHilf;}
                          // An empty string bypasses the lookup and is stored as is, matching the
                          // "" initial value; null fails at value.Equals with
                          // NullReferenceException.
                          set{ if (!value.Equals(""))
                               {
                                  bool blnIO=false;
                                  for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                     {
                                      if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value) )  
                                                blnIO = true;
                                     }
                                if (blnIO==true) stHilf = value;
                                else  throw new System.ApplicationException ("Ungültiger Wert für "+ this.Name + " ."); 
                             }
                            else stHilf = value;
                          }
	
	}  

}


   
public class Carbonat {
    public string Name = "Carbonat";
    public WertebereichPlus Wertebereich =  new WertebereichPlus("CARBONATGEHALT_STUFEN");
    
    string stHilf="";
    
    public string Value { get {return stHilf;}
                          // Same rules as Kohle, checked against this class's own table.
                          set{ if (!value.Equals(""))
                               {
                                  bool blnIO=false;
                                  for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                     {
                                      if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value) )  
                                                blnIO = true;
                                     }
                                if (blnIO==true) stHilf = value;
                                else  throw new System.ApplicationException ("Ungültiger Wert für "+ this.Name + " ."); 
                             }
                            else stHilf = value;
                          }
	
	}  

}



/// <summary>
/// Holds a key whose table row may name a database table of sub-components, the sub-component
/// checked against that loaded list, and share, kind and size codes checked against fixed tables.
/// </summary>
public class Vermengungen {
		
	string stConnString = "";
	/// <summary>
	/// Write-only; it must be set before a key whose row names a table is assigned. It points an
	/// OLE DB connection at db/refdb.mdb below the given path.
	/// </summary>
	public string AppPath {set {stConnString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + value +"/db/refdb.mdb;Jet OLEDB:Database password=<DB_PASSWORD>;";}}
	
    public WertebereichPlusFilterVermArt WertebereichArtSchluessel = new WertebereichPlusFilterVermArt("VERM_SCHLUESSEL");
    public WertebereichPlus WertebereichAnteil = new WertebereichPlus ("VERM_ANTEIL");
    public WertebereichPlus WertebereichArt = new WertebereichPlus ("VERMENGUNGSARTEN");
    public WertebereichPlus WertebereichGroesse = new WertebereichPlus("VERMGROESSE_STUFEN");
    
    public string Name = "Vermengungen";
    
    
    string stVermengungArtSchluessel;
    /// <summary>
    /// Filled by the key setter with one row per record and two columns (the record's first two
    /// fields); it stays null until such a key is set.
    /// </summary>
    public string[,] arrVermengungArten;
    string stVermengungAnteil;
    string stVermengungTeilKomponente;
    string stVermengungArt;
    string stVermengungGroesse;
    string stHilf;
    
    /// <summary>
    /// Plain field wrapper with no validation.
    /// </summary>
    public string Value {get {return stHilf;} 
                             set {stHilf = value;}
                             }
    
    public string VermengungArtSchluessel { get {return stVermengungArtSchluessel;} 
                                            set{if(value.Length>0)
                                                 {bool blnIO=false;
                                                   for(int i=0;i<=WertebereichArtSchluessel.arrWerte.GetUpperBound(0);i++)
                                                    {
                                                     // The key is compared trimmed but stored as given.
                                                     if (WertebereichArtSchluessel.arrWerte[i,0].ToString().Equals(value.Trim()))
                                                                 {blnIO = true;
                                                                  // A non-blank column 2 names the table holding the
                                                                  // sub-components for this key; a blank one leaves
                                                                  // arrVermengungArten as it was.
                                                                  if(!WertebereichArtSchluessel.arrWerte[i,2].Trim().Equals(""))
                                                                   {//hier die Arten aus der angegebenen Tabelle holen
                                                                    System.Data.DataSet dsArt = new System.Data.DataSet();
                                                                    // The name is wrapped in brackets with any ]
                                                                    // doubled, so it is read as a single identifier even
                                                                    // if it contains that character.
                                                                    string stSql = "Select * from [" + this.WertebereichArtSchluessel.arrWerte[i,2].Trim().Replace("]", "]]") + "]";
													                System.Data.OleDb.OleDbConnection objConn = new System.Data.OleDb.OleDbConnection(this.stConnString);
													                 // Open runs before the try, so the finally only
													                 // closes a connection that did open; with no AppPath
													                 // set, the connection string is empty and Open
													                 // throws.
													                 objConn.Open();
													                 System.Data.OleDb.OleDbCommand objSelCmd = new System.Data.OleDb.OleDbCommand(stSql,objConn);
													                 System.Data.OleDb.OleDbDataAdapter objAdapter = new System.Data.OleDb.OleDbDataAdapter(objSelCmd);
													                 try
													                  {objAdapter.Fill(dsArt);}
													                 finally
													                  {objConn.Close();}
													                 int intHelp = 0;
													                 // Each result row must have at least two fields. The
													                 // array is sized to the row count, so an empty table
													                 // gives a zero-row array, after which every
													                 // non-empty VermengungTeilKomponente throws.
													                 string[,] strArtenHelp = new string [dsArt.Tables[0].Rows.Count,2];
													                 foreach(System.Data.DataRow drOne in dsArt.Tables[0].Rows)
													                  {
													                   strArtenHelp[intHelp,0]  = drOne[0].ToString();
													                   strArtenHelp[intHelp,1] = drOne[1].ToString();
													                   intHelp++;
													                  }
													                // The previous list is replaced only after the new
													                // one is fully built.
													                this.arrVermengungArten = strArtenHelp;
													                }
													              }
										                      }
                                                     if(blnIO==true)  stVermengungArtSchluessel = value;
                                                     else throw new System.ApplicationException ("Ungültiger Wert für " + this.Name + " ."); }
                                                    else stVermengungArtSchluessel = value;
                                                    }
                                          }
                                                    
    /// <summary>
    /// VermengungAnteil, VermengungArt and VermengungGroesse share one rule: "" stores an empty
    /// string without a lookup, and anything else must match column 0 of its own table exactly.
    /// </summary>
    public string VermengungAnteil { get {return stVermengungAnteil;} 
                                     set{ if(value.Length>0)
                                          {bool blnIO=false;
                                           for(int i=0;i<=WertebereichAnteil.arrWerte.GetUpperBound(0);i++)
                                            {
                                              if (WertebereichAnteil.arrWerte[i,0].ToString().Equals(value))
                                                        blnIO = true;
                                            }
                                         if (blnIO==true)  stVermengungAnteil = value;
                                         else  throw new System.ApplicationException ("Ungültiger Wert für VermengungAnteil ."); }
                                         else  stVermengungAnteil = "";
                                         }
                                   }
    
    public string VermengungTeilKomponente { get {return stVermengungTeilKomponente;} 
                                             set{ if(value.Length>0)
                                                  {bool blnIO=false;
                                                    // Depends on VermengungArtSchluessel having loaded
                                                    // arrVermengungArten; while that is still null,
                                                    // GetUpperBound throws NullReferenceException
                                                    // instead of the ApplicationException below.
                                                    for(int i=0;i<=arrVermengungArten.GetUpperBound(0);i++)
                                                      {
                                                        if (arrVermengungArten[i,0].ToString().Equals(value))
                                                                  blnIO = true;
                                                        
                                                      }
                                                   if (blnIO==true)  stVermengungTeilKomponente = value;
                                                   else  throw new System.ApplicationException ("Ungültiger Wert für VermengungTeilKomponente ."); }
                                                   else stVermengungTeilKomponente = "";
                                                   }
                                           }
    
     public string VermengungArt { get {return stVermengungArt;} 
                                   set{  if(value.Length>0)
                                          {bool blnIO=false;
                                            for(int i=0;i<=WertebereichArt.arrWerte.GetUpperBound(0);i++)
                                             {
                                              if (WertebereichArt.arrWerte[i,0].ToString().Equals(value))
                                                        blnIO = true;
                                             }
                                          if (blnIO==true)  stVermengungArt = value;
                                          else  throw new System.ApplicationException ("Ungültiger Wert für VermengungArt ."); }
                                          else stVermengungArt = "";
                                      }
                                 }
    
    public string VermengungGroesse { get {return stVermengungGroesse;} 
                                      set{ if(value.Length>0)
                                         {bool blnIO=false;
                                          for(int i=0;i<=WertebereichGroesse.arrWerte.GetUpperBound(0);i++)
                                             {
                                             if (WertebereichGroesse.arrWerte[i,0].ToString().Equals(value))
                                                       blnIO = true;
                                             }
                                       if (blnIO==true)  stVermengungGroesse = value;
                                       else  throw new System.ApplicationException ("Ungültiger Wert für VermengungGroesse ."); }
                                       else stVermengungGroesse = "";
                                       }	
                                    }
	                                                 
}
 
 
   
public class Beimengungen {
    public string Name = "Beimengungen";
    public WertebereichPlus Wertebereich = new WertebereichPlus("BEIMENGUNGSARTEN");
    public WertebereichPlus WertebereichAnteil =  new WertebereichPlus("BEIMENGUNGSANTEIL_STUFEN");
    
    
    string stBeimengungsArten;
    string stBeimengungsAnteil;
  
	public string BeimengungsArten { get {return stBeimengungsArten;}
							   // An empty value clears the kind; anything else must appear in
							   // column 0.
							   set {if(value.Length>0)
							               {bool blnIO=false; 
							                for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
							                  {
							                   if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
							                             blnIO = true;
							                  }
							                if (blnIO==true)  stBeimengungsArten = value;
							                else throw new System.ApplicationException ("Ungültiger Wert für Beimengungsarten ."); }
							                else stBeimengungsArten = "";                   
                                           }  
						}
	

	public string BeimengungsAnteil { get {return stBeimengungsAnteil;} 
	                                   // Unlike BeimengungsArten, there is no empty-string
	                                   // shortcut, so the share can be cleared only if the table
	                                   // holds an empty code.
	                                   set {bool blnIO=false;
	                                        for (int i=0;i<=this.WertebereichAnteil.arrWerte.GetUpperBound(0);i++)
						                            {if(this.WertebereichAnteil.arrWerte[i,0].ToString().Equals(value))
							                                 blnIO = true;
						                            }
						                    if (blnIO==true)  stBeimengungsAnteil = value;
						                   else throw new System.ApplicationException ("Ungültiger Wert für Beimengungsanteil ."); 
						                   }
						} 
	
} 

   

/// <summary>
/// BodengefuegeArten sets a group that gates the other two setters: size must belong to that group,
/// and a bedding kind is refused while the group is "Grund".
/// </summary>
public class Bodengefuege {
    public string Name = "Bodengefüge";
    public WertebereichPlusFilterHOHL WertebereichArten = new WertebereichPlusFilterHOHL("GEFUEGEARTEN");
    public WertebereichPlusFilter WertebereichGroesse = new WertebereichPlusFilter("BODENGEFUEGE_STUFEN");
    public WertebereichPlus WertebereichLagerungsArt = new WertebereichPlus("GEFUEGE_LAG_ART");
    
    
    string stBodengefuegeArten;
    string stBodengefuegeGruppe ="";
    string stBodengefuegeGroesse;
    string stBodengefuegeLagerungsArt;
    
	public string BodengefuegeArten { get {return stBodengefuegeArten;} 
							   set {if(value.Length>0)
							               {bool blnIO=false;
							               for(int i=0;i<=WertebereichArten.arrWerte.GetUpperBound(0);i++)
							                  {
							                   if (WertebereichArten.arrWerte[i,0].ToString().Equals(value))
							                               {blnIO = true;
							                                // Column 2 of the matching row is the group that
							                                // later gates BodengefuegeGroesse and
							                                // BodengefuegeLagerungsArt.
							                                stBodengefuegeGruppe = WertebereichArten.arrWerte[i,2].ToString();}
							                  }
							                if (blnIO==true || value.Equals(""))  stBodengefuegeArten = value;
							                else throw new System.ApplicationException ("Ungültiger Wert für Bodengefüge-Arten ."); }
							                else stBodengefuegeArten = "";    
                                           }  
						}
	

	public string BodengefuegeGroesse { get {return stBodengefuegeGroesse;} 
	                                   set {bool blnIO=false;
	                                   
	                                   // The group starts as "" until a structure type is set.
	                                   if(stBodengefuegeGruppe.Equals("") && value.Length>0)
	                                     {throw new System.ApplicationException("Die Gefügegröße kann erst erfasst werden, wenn die Gefügeart erfasst wurde.");}
	                                         
	                                   // A size is accepted only from a row whose column 0 equals
	                                   // the value and whose column 2 equals the current group, so
	                                   // the same size code can be valid for one group and
	                                   // rejected for another; an empty value is stored without
	                                   // any match.
	                                   for(int i=0;i<=WertebereichGroesse.arrWerte.GetUpperBound(0);i++)
						                    { if (WertebereichGroesse.arrWerte[i,0].ToString().Equals(value) && WertebereichGroesse.arrWerte[i,2].Equals(stBodengefuegeGruppe))
							                               blnIO = true;
						                    }
						             if (blnIO==true || value.Equals(""))  stBodengefuegeGroesse = value;
						               else throw new System.ApplicationException ("Ungültiger Wert für Bodengefüge Groesse.");
						             }
						         }
	
	public string BodengefuegeLagerungsArt { get {return stBodengefuegeLagerungsArt;} 
	                                         set {bool blnIO=false;
	                                              if (value.Length>0)
	                                                  {for(int i=0;i<=WertebereichLagerungsArt.arrWerte.GetUpperBound(0);i++)
						                               {if (WertebereichLagerungsArt.arrWerte[i,0].ToString().Equals(value) && !stBodengefuegeGruppe.Equals("Grund"))
							                                 blnIO = true;
						                               }
						                         if (blnIO==true || value.Equals(""))  stBodengefuegeLagerungsArt = value;
						                        else throw new System.ApplicationException ("Ungültiger Wert für Bodengefüge-LagerungsArten ."); 
						                        }
						                        else stBodengefuegeLagerungsArt = "";
						                  }	
						              }


   /// <summary>
   /// Read-only; only a successful BodengefuegeArten assignment changes it.
   /// </summary>
   public string BodengefuegeGruppe { get {return stBodengefuegeGruppe;} 
                      }	
	}

   

public class Verfestigung {
    public WertebereichPlus Wertebereich = new WertebereichPlus("VERFESTIGUNGSGRADE");
    
    public string Name = "Verfestigung";
    string stHilf;
    
    public string Value { get {return stHilf;}
                          // An empty value clears; otherwise the same exact lookup applies, with
                          // the message built from Name.
                          set{ if(value.Length>0)
                                 {bool blnIO=false;
                                  for(int i=0;i<=this.Wertebereich.arrWerte.GetUpperBound(0);i++)
                                   {
                                       if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value))
                                                 blnIO = true;
                                   }
                                 if (blnIO==true)  stHilf = value;
                                 else throw new System.ApplicationException ("Ungültiger Wert für " + Name + " ."); 
                               }
                              else stHilf="";
                          }
 	
	}  


}

}
