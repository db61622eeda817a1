-- The dictionary database. The build turns it into Resources.sdf (SQLite) beside the exe.
-- tblRestaurants holds each term: one column per lookup language with the term and a short
-- description, and one Name_ column per language with the term alone.
CREATE TABLE tblRestaurants (ID INTEGER PRIMARY KEY, Deutsch TEXT, Englisch TEXT, Französisch TEXT, Spanisch TEXT, Italienisch TEXT, Name_De TEXT, Name_En TEXT, Name_Fr TEXT, Name_Es TEXT, Name_It TEXT);
INSERT INTO tblRestaurants VALUES (1, 'Apfel' || char(10) || 'runde Frucht des Apfelbaums', 'Apple' || char(10) || 'round fruit of the apple tree', 'Pomme' || char(10) || 'fruit rond du pommier', 'Manzana' || char(10) || 'fruto redondo del manzano', 'Mela' || char(10) || 'frutto rotondo del melo', 'Apfel', 'Apple', 'Pomme', 'Manzana', 'Mela');
INSERT INTO tblRestaurants VALUES (2, 'Brot' || char(10) || 'Gebäck aus Mehl und Wasser', 'Bread' || char(10) || 'baked dough of flour and water', 'Pain' || char(10) || 'pâte de farine cuite au four', 'Pan' || char(10) || 'masa de harina cocida al horno', 'Pane' || char(10) || 'impasto di farina cotto in forno', 'Brot', 'Bread', 'Pain', 'Pan', 'Pane');
INSERT INTO tblRestaurants VALUES (3, 'Butter' || char(10) || 'Fett aus Milchrahm', 'Butter' || char(10) || 'fat made from cream', 'Beurre' || char(10) || 'graisse tirée de la crème', 'Mantequilla' || char(10) || 'grasa obtenida de la nata', 'Burro' || char(10) || 'grasso ricavato dalla panna', 'Butter', 'Butter', 'Beurre', 'Mantequilla', 'Burro');
INSERT INTO tblRestaurants VALUES (4, 'Käse' || char(10) || 'Lebensmittel aus Milch', 'Cheese' || char(10) || 'food made from curdled milk', 'Fromage' || char(10) || 'aliment fait de lait caillé', 'Queso' || char(10) || 'alimento de leche cuajada', 'Formaggio' || char(10) || 'alimento di latte cagliato', 'Käse', 'Cheese', 'Fromage', 'Queso', 'Formaggio');
INSERT INTO tblRestaurants VALUES (5, 'Fisch' || char(10) || 'essbares Wassertier', 'Fish' || char(10) || 'water animal eaten as food', 'Poisson' || char(10) || 'animal aquatique comestible', 'Pescado' || char(10) || 'pez como alimento', 'Pesce' || char(10) || 'animale acquatico come cibo', 'Fisch', 'Fish', 'Poisson', 'Pescado', 'Pesce');
INSERT INTO tblRestaurants VALUES (6, 'Knoblauch' || char(10) || 'stark riechende Würzknolle', 'Garlic' || char(10) || 'pungent bulb for seasoning', 'Ail' || char(10) || 'bulbe au goût fort', 'Ajo' || char(10) || 'bulbo de sabor fuerte', 'Aglio' || char(10) || 'bulbo dal sapore forte', 'Knoblauch', 'Garlic', 'Ail', 'Ajo', 'Aglio');
INSERT INTO tblRestaurants VALUES (7, 'Honig' || char(10) || 'süßer Stoff der Bienen', 'Honey' || char(10) || 'sweet food made by bees', 'Miel' || char(10) || 'substance sucrée des abeilles', 'Miel' || char(10) || 'sustancia dulce de las abejas', 'Miele' || char(10) || 'sostanza dolce delle api', 'Honig', 'Honey', 'Miel', 'Miel', 'Miele');
INSERT INTO tblRestaurants VALUES (8, 'Milch' || char(10) || 'weißes Getränk von der Kuh', 'Milk' || char(10) || 'white drink from cows', 'Lait' || char(10) || 'boisson blanche de la vache', 'Leche' || char(10) || 'bebida blanca de la vaca', 'Latte' || char(10) || 'bevanda bianca della mucca', 'Milch', 'Milk', 'Lait', 'Leche', 'Latte');
INSERT INTO tblRestaurants VALUES (9, 'Zwiebel' || char(10) || 'Gemüseknolle aus Schichten', 'Onion' || char(10) || 'vegetable bulb made of layers', 'Oignon' || char(10) || 'bulbe potager formé de couches', 'Cebolla' || char(10) || 'bulbo formado por capas', 'Cipolla' || char(10) || 'bulbo fatto di strati', 'Zwiebel', 'Onion', 'Oignon', 'Cebolla', 'Cipolla');
INSERT INTO tblRestaurants VALUES (10, 'Reis' || char(10) || 'Getreidekörner der Reispflanze', 'Rice' || char(10) || 'grains of the rice plant', 'Riz' || char(10) || 'grains de la plante de riz', 'Arroz' || char(10) || 'granos de la planta del arroz', 'Riso' || char(10) || 'chicchi della pianta del riso', 'Reis', 'Rice', 'Riz', 'Arroz', 'Riso');
INSERT INTO tblRestaurants VALUES (11, 'Salz' || char(10) || 'Kochsalz zum Würzen', 'Salt' || char(10) || 'table salt for seasoning', 'Sel' || char(10) || 'sel de table pour assaisonner', 'Sal' || char(10) || 'sal de mesa para condimentar', 'Sale' || char(10) || 'sale da cucina per insaporire', 'Salz', 'Salt', 'Sel', 'Sal', 'Sale');
INSERT INTO tblRestaurants VALUES (12, 'Zucker' || char(10) || 'süßer Stoff aus Rüben oder Rohr', 'Sugar' || char(10) || 'sweetener from beet or cane', 'Sucre' || char(10) || 'cristaux sucrés de canne', 'Azúcar' || char(10) || 'cristales dulces de caña', 'Zucchero' || char(10) || 'cristalli dolci di canna', 'Zucker', 'Sugar', 'Sucre', 'Azúcar', 'Zucchero');
INSERT INTO tblRestaurants VALUES (13, 'Wein' || char(10) || 'aus vergorenen Trauben', 'Wine' || char(10) || 'drink of fermented grapes', 'Vin' || char(10) || 'boisson de raisins fermentés', 'Vino' || char(10) || 'bebida de uvas fermentadas', 'Vino' || char(10) || 'bevanda di uva fermentata', 'Wein', 'Wine', 'Vin', 'Vino', 'Vino');

-- One word list per lookup language, in alphabetical order; ID is the term in tblRestaurants.
-- Each Dictionary table holds the initials of its language's words, in order, each with the
-- index in the list of the first word that has it.

CREATE TABLE Deutsch (ID INTEGER, word TEXT);
INSERT INTO Deutsch VALUES (1, 'Apfel'), (2, 'Brot'), (3, 'Butter'), (5, 'Fisch'), (7, 'Honig'), (4, 'Käse'), (6, 'Knoblauch'), (8, 'Milch'), (10, 'Reis'), (11, 'Salz'), (13, 'Wein'), (12, 'Zucker'), (9, 'Zwiebel');
CREATE TABLE DictionaryGermanToOtherLanguages (ID INTEGER PRIMARY KEY, Letter TEXT, FirstIndex INTEGER);
INSERT INTO DictionaryGermanToOtherLanguages VALUES (1, 'A', 0), (2, 'B', 1), (3, 'F', 3), (4, 'H', 4), (5, 'K', 5), (6, 'M', 7), (7, 'R', 8), (8, 'S', 9), (9, 'W', 10), (10, 'Z', 11);

CREATE TABLE Englisch (ID INTEGER, word TEXT);
INSERT INTO Englisch VALUES (1, 'Apple'), (2, 'Bread'), (3, 'Butter'), (4, 'Cheese'), (5, 'Fish'), (6, 'Garlic'), (7, 'Honey'), (8, 'Milk'), (9, 'Onion'), (10, 'Rice'), (11, 'Salt'), (12, 'Sugar'), (13, 'Wine');
CREATE TABLE DictionaryEnglishToOtherLanguages (ID INTEGER PRIMARY KEY, Letter TEXT, FirstIndex INTEGER);
INSERT INTO DictionaryEnglishToOtherLanguages VALUES (1, 'A', 0), (2, 'B', 1), (3, 'C', 3), (4, 'F', 4), (5, 'G', 5), (6, 'H', 6), (7, 'M', 7), (8, 'O', 8), (9, 'R', 9), (10, 'S', 10), (11, 'W', 12);

CREATE TABLE Französisch (ID INTEGER, word TEXT);
INSERT INTO Französisch VALUES (6, 'Ail'), (3, 'Beurre'), (4, 'Fromage'), (8, 'Lait'), (7, 'Miel'), (9, 'Oignon'), (2, 'Pain'), (5, 'Poisson'), (1, 'Pomme'), (10, 'Riz'), (11, 'Sel'), (12, 'Sucre'), (13, 'Vin');
CREATE TABLE DictionaryFrenchToOtherLanguages (ID INTEGER PRIMARY KEY, Letter TEXT, FirstIndex INTEGER);
INSERT INTO DictionaryFrenchToOtherLanguages VALUES (1, 'A', 0), (2, 'B', 1), (3, 'F', 2), (4, 'L', 3), (5, 'M', 4), (6, 'O', 5), (7, 'P', 6), (8, 'R', 9), (9, 'S', 10), (10, 'V', 12);

CREATE TABLE Spanisch (ID INTEGER, word TEXT);
INSERT INTO Spanisch VALUES (6, 'Ajo'), (10, 'Arroz'), (12, 'Azúcar'), (9, 'Cebolla'), (8, 'Leche'), (3, 'Mantequilla'), (1, 'Manzana'), (7, 'Miel'), (2, 'Pan'), (5, 'Pescado'), (4, 'Queso'), (11, 'Sal'), (13, 'Vino');
CREATE TABLE DictionarySpanishToOtherLanguages (ID INTEGER PRIMARY KEY, Letter TEXT, FirstIndex INTEGER);
INSERT INTO DictionarySpanishToOtherLanguages VALUES (1, 'A', 0), (2, 'C', 3), (3, 'L', 4), (4, 'M', 5), (5, 'P', 8), (6, 'Q', 10), (7, 'S', 11), (8, 'V', 12);

CREATE TABLE Italienisch (ID INTEGER, word TEXT);
INSERT INTO Italienisch VALUES (6, 'Aglio'), (3, 'Burro'), (9, 'Cipolla'), (4, 'Formaggio'), (8, 'Latte'), (1, 'Mela'), (7, 'Miele'), (2, 'Pane'), (5, 'Pesce'), (10, 'Riso'), (11, 'Sale'), (13, 'Vino'), (12, 'Zucchero');
CREATE TABLE DictionaryItalianToOtherLanguages (ID INTEGER PRIMARY KEY, Letter TEXT, FirstIndex INTEGER);
INSERT INTO DictionaryItalianToOtherLanguages VALUES (1, 'A', 0), (2, 'B', 1), (3, 'C', 2), (4, 'F', 3), (5, 'L', 4), (6, 'M', 5), (7, 'P', 7), (8, 'R', 9), (9, 'S', 10), (10, 'V', 11), (11, 'Z', 12);
