-- Stand-in for SQL Server's AdventureWorks: Production.Product with a few of its rows, for SQLite.
ATTACH DATABASE ':memory:' AS Production;
CREATE TABLE Production.Product (ProductID INTEGER PRIMARY KEY, Name TEXT NOT NULL, ListPrice MONEY NOT NULL);
INSERT INTO Production.Product VALUES
(1, 'Adjustable Race', 0.00),
(2, 'Bearing Ball', 0.00),
(3, 'BB Ball Bearing', 0.00),
(4, 'Headset Ball Bearings', 0.00),
(316, 'Blade', 0.00),
(317, 'LL Crankarm', 0.00),
(707, 'Sport-100 Helmet, Red', 34.99),
(708, 'Sport-100 Helmet, Black', 34.99);
