<?php
// Stand-in (PHP API): 顧客マスタ全件
require __DIR__ . "/db.php";
respond('SELECT * FROM m_customer ORDER BY BelmeniaID');
