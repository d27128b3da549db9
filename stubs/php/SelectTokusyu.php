<?php
// Stand-in (PHP API): 店舗の特集テンプレート
require __DIR__ . "/db.php";
respond('SELECT * FROM m_tokusyu WHERE ShopID = ? ORDER BY SubContentID, TemplateID', [$_POST['ShopID']]);
