<?php
// Stand-in (PHP API): サーバマスタ全件
require __DIR__ . "/db.php";
respond('SELECT * FROM m_server ORDER BY ServerID');
