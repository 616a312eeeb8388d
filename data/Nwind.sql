-- Sample data for CustomDrawing (001) and SideBySideReports (002); makes Nwind.db:
--   sqlite3 Nwind.db < Nwind.sql
-- Each category's Picture is a plain-colour placeholder PNG.
CREATE TABLE Categories (CategoryID INTEGER PRIMARY KEY, CategoryName TEXT NOT NULL, Description TEXT, Picture BLOB);
CREATE TABLE Products (ProductID INTEGER PRIMARY KEY, ProductName TEXT NOT NULL,
    CategoryID INTEGER REFERENCES Categories, QuantityPerUnit TEXT, UnitPrice NUMERIC);
CREATE TABLE "Sales by Category" (CategoryID INTEGER REFERENCES Categories, CategoryName TEXT,
    ProductName TEXT, ProductSales NUMERIC);

INSERT INTO Categories VALUES
    (1, 'Beverages', 'Soft drinks, coffees, teas, beers, and ales', X'89504e470d0a1a0a0000000d49484452000000280000001e08030000006903acef00000003504c5445c0504d8403cbe3000000124944415438cb63601805a360148c82e1000004ce0001c72bd4560000000049454e44ae426082'),
    (2, 'Condiments', 'Sweet and savory sauces, relishes, spreads, and seasonings', X'89504e470d0a1a0a0000000d49484452000000280000001e08030000006903acef00000003504c54454f81bd4bf4911c000000124944415438cb63601805a360148c82e1000004ce0001c72bd4560000000049454e44ae426082'),
    (3, 'Confections', 'Desserts, candies, and sweet breads', X'89504e470d0a1a0a0000000d49484452000000280000001e08030000006903acef00000003504c54459bbb5943baf4e8000000124944415438cb63601805a360148c82e1000004ce0001c72bd4560000000049454e44ae426082');

INSERT INTO Products VALUES
    (1, 'Chai', 1, '10 boxes x 20 bags', 18),
    (2, 'Chang', 1, '24 - 12 oz bottles', 19),
    (3, 'Lemonade', 1, '12 - 1 l bottles', 7.75),
    (4, 'Aniseed Syrup', 2, '12 - 550 ml bottles', 10),
    (5, 'Cajun Seasoning', 2, '48 - 6 oz jars', 22),
    (6, 'Boysenberry Spread', 2, '12 - 8 oz jars', 25),
    (7, 'Pavlova', 3, '32 - 500 g boxes', 17.45),
    (8, 'Chocolate Biscuits', 3, '10 boxes x 12 pieces', 9.2),
    (9, 'Gummy Bears', 3, '100 - 250 g bags', 31.23);

INSERT INTO "Sales by Category"
    SELECT p.CategoryID, c.CategoryName, p.ProductName, s.Sales
    FROM Products p JOIN Categories c ON c.CategoryID = p.CategoryID
    JOIN (SELECT 1 AS ProductID, 4887.00 AS Sales UNION ALL SELECT 2, 7038.55 UNION ALL SELECT 3, 1250.50
          UNION ALL SELECT 4, 1724.00 UNION ALL SELECT 5, 5214.88 UNION ALL SELECT 6, 3250.00
          UNION ALL SELECT 7, 8663.42 UNION ALL SELECT 8, 2396.80 UNION ALL SELECT 9, 4567.25) s
    ON s.ProductID = p.ProductID;
